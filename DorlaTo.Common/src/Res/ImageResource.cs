/*
 * Loads the program's PNG images from an img folder on disk and hands them out either as single
 * Bitmaps or as ImageLists of related images. Every Bitmap property passes a relative name through
 * GetImagesPath, which picks the base folder from the shared static DesignMode flag. The resolved
 * path then goes through FromFile, which copies the decoded pixels into a new Bitmap so the file
 * is not left open. Each ImageList property reads its group's Bitmap properties in a fixed order,
 * so the list indices follow that order. Nothing is cached: every read goes back to the disk and
 * returns new objects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace DorlaTo.Common.Res
{
    public partial class ImageResource
    {
        /// <summary>
        /// 得到资源路径
        /// </summary>
        /// <param name="img">图片名称</param>
        private static string GetImagesPath(string img)
        {
            // The path resolves under an img subfolder of the application base directory. Names
            // are written with backslashes, and replacing them with the platform separator keeps
            // nested names valid where the separator is not a backslash; on Windows the replace
            // changes nothing. Example: "bookshelf\\tea\\tab_up.png" with base C:\App\ becomes
            // C:\App\img\bookshelf\tea\tab_up.png. img is dereferenced before any check, so a null
            // name throws NullReferenceException; every caller in this class passes a literal.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"img", img.Replace('\\', Path.DirectorySeparatorChar));
            // DesignMode is read on every call, so toggling it affects only paths resolved
            // afterwards. Bitmaps already loaded keep their pixels whatever the flag is later set
            // to.
            if (ImageResource.DesignMode)
            {
                // In design mode the name is joined to a fixed absolute folder instead, and the
                // separator replacement above is not applied to it. This branch gives a readable
                // path only on a machine where that folder exists with the same subfolder layout.
                // Path.Combine returns img unchanged if img is itself a rooted path.
                path = Path.Combine(@"E:\svn\src\ClientOrgManager\Src\DorlaTo.Common\ResManager\..\..\UCBook.Data\img", img);
            }
            // No existence check is made here; a missing file shows up later as an exception from
            // Image.FromFile in FromFile.
            return path;
        }
        /// <summary>
        /// 是否开启设计模式
        /// </summary>
        public static bool DesignMode { get; set; }
        /// <summary>
        /// gdi+.net 中会锁定文件，不可修改与删除，用此法处理。
        /// </summary>
        /// <param name="fileName">路径</param>
        /// <returns>Bitmap</returns>
        public static Bitmap FromFile(string fileName)
        {
            // Image.FromFile keeps the file open for the lifetime of the Image it returns. It
            // throws FileNotFoundException when the path does not exist and OutOfMemoryException
            // when the file is not a supported image format. Either exception propagates out of
            // FromFile and out of every property getter that calls it.
            Image sourceImage = Image.FromFile(fileName);
            // The copy has the same pixel size as the source but its own pixel memory, so it no
            // longer depends on the file once the source is disposed. The width and height
            // constructor creates a 32bpp ARGB bitmap, so the alpha channel of a PNG is carried
            // into the copy.
            Bitmap result = new Bitmap(sourceImage.Width, sourceImage.Height);
            // This drawing surface targets the new Bitmap and is what moves the pixels from the
            // source into result.
            Graphics g = Graphics.FromImage(result);
            // Using one rectangle as both destination and source, measured in pixels, makes the
            // copy one-to-one. Without an explicit source rectangle, DrawImage could scale by the
            // ratio of the file's DPI to the new bitmap's DPI. For a 40x30 PNG both rectangles are
            // (0, 0, 40, 30) and every pixel lands at its own coordinates.
            Rectangle recDest = new Rectangle(0, 0, sourceImage.Width, sourceImage.Height);
            g.DrawImage(sourceImage, recDest, recDest, GraphicsUnit.Pixel);
            // Disposing the source is the step that releases the file, so it can be replaced or
            // deleted while the returned copy stays usable. It must come after DrawImage, because
            // the source is read during the draw.
            sourceImage.Dispose();
            // The caller owns the returned Bitmap and is responsible for disposing it.
            return result;
        }
                /// <summary>
                /// The Bitmap properties below share one pattern: the literal string passed to
                /// GetImagesPath gives the file's path relative to the img folder, and the property
                /// name mirrors it with underscores. For example, blackbord_bg1 reads
                /// blackbord\bg1.png. Each getter reads, decodes and copies the file on every
                /// access, so reading one property twice opens the file twice and yields two
                /// separate Bitmaps.
                /// </summary>
                public static System.Drawing.Bitmap blackbord_bg1
        {
            get
            {
                // With DesignMode false this resolves to img\blackbord\bg1.png under the base
                // directory. With DesignMode true the same relative name is appended to the fixed
                // design folder.
                return ImageResource.FromFile(GetImagesPath("blackbord\\bg1.png"));
            }
        }
        public static System.Drawing.Bitmap blackbord_bg2
        {
            get
            {
                // Because each read builds a new instance, comparing two reads of this property
                // with == gives false. Equality has to be judged by content, not by reference.
                return ImageResource.FromFile(GetImagesPath("blackbord\\bg2.png"));
            }
        }
        public static System.Drawing.Bitmap blackbord_blicon
        {
            get
            {
                // Like every getter here, this one throws if blicon.png is absent or unreadable,
                // instead of returning null. A caller that wants a fallback image has to catch the
                // exception.
                return ImageResource.FromFile(GetImagesPath("blackbord\\blicon.png"));
            }
        }
        public static System.Drawing.Bitmap blackbord_border
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("blackbord\\border.png"));
            }
        }
        public static System.Drawing.Bitmap blackbord_clear
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("blackbord\\clear.png"));
            }
        }
        public static System.Drawing.Bitmap blackbord_cleararea
        {
            get
            {
                // The relative name passes through GetImagesPath unchanged on Windows, so the file
                // is looked up exactly as blackbord\cleararea.png.
                return ImageResource.FromFile(GetImagesPath("blackbord\\cleararea.png"));
            }
        }
        public static System.Drawing.Bitmap blackbord_clearchar
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("blackbord\\clearchar.png"));
            }
        }
        public static System.Drawing.Bitmap blackbord_clearh
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("blackbord\\clearh.png"));
            }
        }
        public static System.Drawing.Bitmap blackbord_close
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("blackbord\\close.png"));
            }
        }
        public static System.Drawing.Bitmap blackbord_pen
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("blackbord\\pen.png"));
            }
        }
        public static System.Drawing.Bitmap blackbord_penh
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("blackbord\\penh.png"));
            }
        }
        public static System.Drawing.Bitmap blackbord_size
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("blackbord\\size.png"));
            }
        }
        /// <summary>
        /// Builds a new ImageList on every read and loads all twelve blackbord images again. The
        /// array order fixes the indices, so bg1 is 0, blicon is 2, close is 8 and size is 11.
        /// Inserting an entry in the middle shifts every later index that callers may depend on.
        /// </summary>
        public static System.Windows.Forms.ImageList blackbord
        {
            get
            {
                // The ImageList is created with default settings and its ImageSize is never set
                // here. Images read back through its Images collection therefore come out at the
                // default 16 by 16, not at their file size.
                System.Windows.Forms.ImageList image = new System.Windows.Forms.ImageList();
                // Each array element is a property read, so this single AddRange opens twelve
                // files in array order. If any one of them is missing, the exception escapes and
                // no list is returned.
                image.Images.AddRange(new System.Drawing.Image[] {
                    blackbord_bg1,
                    blackbord_bg2,
                    blackbord_blicon,
                    blackbord_border,
                    blackbord_clear,
                    blackbord_cleararea,
                    blackbord_clearchar,
                    blackbord_clearh,
                    blackbord_close,
                    blackbord_pen,
                    blackbord_penh,
                    blackbord_size});
                // The Bitmaps created above are handed only to the list; this class keeps no other
                // reference to them.
                return image;
            }
        }
                        /// <summary>
                        /// These four files sit two folders deep. The two-part prefix maps to
                        /// nested folders, for example bookshelf_gotoShop_people reads
                        /// bookshelf\gotoShop\people.png.
                        /// </summary>
                        public static System.Drawing.Bitmap bookshelf_gotoShop_button_goshop_down
        {
            get
            {
                // The path is bookshelf\gotoShop\button_goshop_down.png. The underscores after
                // gotoShop belong to the file name, not to further folders.
                return ImageResource.FromFile(GetImagesPath("bookshelf\\gotoShop\\button_goshop_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_gotoShop_button_goshop_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\gotoShop\\button_goshop_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_gotoShop_button_goshop_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\gotoShop\\button_goshop_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_gotoShop_people
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\gotoShop\\people.png"));
            }
        }
        /// <summary>
        /// Indices follow the array: button_goshop_down 0, button_goshop_over 1, button_goshop_up
        /// 2, people 3.
        /// </summary>
        public static System.Windows.Forms.ImageList bookshelf_gotoShop
        {
            get
            {
                System.Windows.Forms.ImageList image = new System.Windows.Forms.ImageList();
                image.Images.AddRange(new System.Drawing.Image[] {
                    bookshelf_gotoShop_button_goshop_down,
                    bookshelf_gotoShop_button_goshop_over,
                    bookshelf_gotoShop_button_goshop_up,
                    bookshelf_gotoShop_people});
                return image;
            }
        }
                        /// <summary>
                        /// Seven files under bookshelf\MicroCTeacher. The folder keeps its mixed
                        /// case in the literal, which matters only on a case-sensitive file system.
                        /// </summary>
                        public static System.Drawing.Bitmap bookshelf_MicroCTeacher_back_selected
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\MicroCTeacher\\back_selected.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_MicroCTeacher_back_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\MicroCTeacher\\back_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_MicroCTeacher_mark
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\MicroCTeacher\\mark.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_MicroCTeacher_title
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\MicroCTeacher\\title.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_MicroCTeacher_vidobg
        {
            get
            {
                // The DesignMode switch applies here as for every other name, so vidobg.png must
                // exist in both the img folder and the design folder for both modes to work.
                return ImageResource.FromFile(GetImagesPath("bookshelf\\MicroCTeacher\\vidobg.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_MicroCTeacher_vidobgclick
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\MicroCTeacher\\vidobgclick.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_MicroCTeacher_vidomainbg
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\MicroCTeacher\\vidomainbg.png"));
            }
        }
        /// <summary>
        /// Indices run in declaration order: back_selected 0, back_up 1, mark 2, title 3, vidobg 4,
        /// vidobgclick 5, vidomainbg 6.
        /// </summary>
        public static System.Windows.Forms.ImageList bookshelf_MicroCTeacher
        {
            get
            {
                System.Windows.Forms.ImageList image = new System.Windows.Forms.ImageList();
                image.Images.AddRange(new System.Drawing.Image[] {
                    bookshelf_MicroCTeacher_back_selected,
                    bookshelf_MicroCTeacher_back_up,
                    bookshelf_MicroCTeacher_mark,
                    bookshelf_MicroCTeacher_title,
                    bookshelf_MicroCTeacher_vidobg,
                    bookshelf_MicroCTeacher_vidobgclick,
                    bookshelf_MicroCTeacher_vidomainbg});
                return image;
            }
        }
                        /// <summary>
                        /// The files under bookshelf\navigation come in per-name groups with
                        /// disable, down, over and up suffixes. The LocalBook group has only
                        /// disable, over and up.
                        /// </summary>
                        public static System.Drawing.Bitmap bookshelf_navigation_answer_disable
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\answer_disable.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_answer_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\answer_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_answer_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\answer_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_answer_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\answer_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_bookshelf_disable
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\bookshelf_disable.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_bookshelf_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\bookshelf_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_bookshelf_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\bookshelf_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_bookshelf_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\bookshelf_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_coach_disable
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\coach_disable.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_coach_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\coach_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_coach_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\coach_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_coach_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\coach_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_LocalBook_disable
        {
            get
            {
                // The LocalBook names begin with a capital L in both the property and the file
                // literal, for example bookshelf\navigation\LocalBook_disable.png.
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\LocalBook_disable.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_LocalBook_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\LocalBook_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_LocalBook_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\LocalBook_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_task_disable
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\task_disable.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_task_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\task_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_task_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\task_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_navigation_task_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\navigation\\task_up.png"));
            }
        }
        /// <summary>
        /// Nineteen images go in the order below: answer 0–3, bookshelf 4–7, coach 8–11, LocalBook
        /// 12–14, task 15–18. Because the LocalBook group has three entries, task_disable lands at
        /// 15 rather than 16.
        /// </summary>
        public static System.Windows.Forms.ImageList bookshelf_navigation
        {
            get
            {
                System.Windows.Forms.ImageList image = new System.Windows.Forms.ImageList();
                // Building this list opens nineteen files one after another. A failure on, say,
                // coach_over stops the build and discards the images loaded before it.
                image.Images.AddRange(new System.Drawing.Image[] {
                    bookshelf_navigation_answer_disable,
                    bookshelf_navigation_answer_down,
                    bookshelf_navigation_answer_over,
                    bookshelf_navigation_answer_up,
                    bookshelf_navigation_bookshelf_disable,
                    bookshelf_navigation_bookshelf_down,
                    bookshelf_navigation_bookshelf_over,
                    bookshelf_navigation_bookshelf_up,
                    bookshelf_navigation_coach_disable,
                    bookshelf_navigation_coach_down,
                    bookshelf_navigation_coach_over,
                    bookshelf_navigation_coach_up,
                    bookshelf_navigation_LocalBook_disable,
                    bookshelf_navigation_LocalBook_over,
                    bookshelf_navigation_LocalBook_up,
                    bookshelf_navigation_task_disable,
                    bookshelf_navigation_task_down,
                    bookshelf_navigation_task_over,
                    bookshelf_navigation_task_up});
                return image;
            }
        }
                        /// <summary>
                        /// Four files under bookshelf\newsearch: one background and three search
                        /// images.
                        /// </summary>
                        public static System.Drawing.Bitmap bookshelf_newsearch_search_bg
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\newsearch\\search_bg.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_newsearch_search_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\newsearch\\search_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_newsearch_search_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\newsearch\\search_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_newsearch_search_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\newsearch\\search_up.png"));
            }
        }
        /// <summary>
        /// Indices: search_bg 0, search_down 1, search_over 2, search_up 3.
        /// </summary>
        public static System.Windows.Forms.ImageList bookshelf_newsearch
        {
            get
            {
                System.Windows.Forms.ImageList image = new System.Windows.Forms.ImageList();
                image.Images.AddRange(new System.Drawing.Image[] {
                    bookshelf_newsearch_search_bg,
                    bookshelf_newsearch_search_down,
                    bookshelf_newsearch_search_over,
                    bookshelf_newsearch_search_up});
                return image;
            }
        }
                        /// <summary>
                        /// This is the largest group, with 33 files under bookshelf\searchcon.
                        /// Names keep their mixed case, for example
                        /// bookshelf_searchcon_DownArrow_up reads
                        /// bookshelf\searchcon\DownArrow_up.png.
                        /// </summary>
                        public static System.Drawing.Bitmap bookshelf_searchcon_delete_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\delete_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_delete_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\delete_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_delete_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\delete_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_displayed_disable
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\displayed_disable.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_displayed_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\displayed_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_displayed_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\displayed_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_displayed_selected
        {
            get
            {
                // The displayed and list groups each have five variants, including a selected
                // file; that fifth entry is why their index ranges in the list are wider than the
                // others.
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\displayed_selected.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_displayed_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\displayed_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_DownArrow_disable
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\DownArrow_disable.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_DownArrow_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\DownArrow_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_DownArrow_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\DownArrow_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_DownArrow_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\DownArrow_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_list_disable
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\list_disable.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_list_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\list_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_list_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\list_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_list_selected
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\list_selected.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_list_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\list_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_look_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\look_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_look_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\look_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_look_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\look_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_refresh_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\refresh_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_refresh_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\refresh_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_refresh_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\refresh_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_searchcbxBg
        {
            get
            {
                // Single-file names such as searchcbxBg and SearchKeywordbg have no suffix
                // variants, and each takes exactly one slot in the searchcon list.
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\searchcbxBg.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_SearchKeywordbg
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\SearchKeywordbg.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_search_disable
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\search_disable.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_search_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\search_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_search_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\search_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_search_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\search_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_setup_disable
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\setup_disable.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_setup_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\setup_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_setup_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\setup_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_searchcon_setup_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\searchcon\\setup_up.png"));
            }
        }
        /// <summary>
        /// Index ranges follow the array: delete 0–2, displayed 3–7, DownArrow 8–11, list 12–16,
        /// look 17–19, refresh 20–22, searchcbxBg 23, SearchKeywordbg 24, search 25–28, setup
        /// 29–32.
        /// </summary>
        public static System.Windows.Forms.ImageList bookshelf_searchcon
        {
            get
            {
                System.Windows.Forms.ImageList image = new System.Windows.Forms.ImageList();
                // A read of this property opens and copies all 33 files in one go, which makes it
                // the costliest getter in the class. Reading it inside a loop or a paint handler
                // repeats all of that disk work each time.
                image.Images.AddRange(new System.Drawing.Image[] {
                    bookshelf_searchcon_delete_down,
                    bookshelf_searchcon_delete_over,
                    bookshelf_searchcon_delete_up,
                    bookshelf_searchcon_displayed_disable,
                    bookshelf_searchcon_displayed_down,
                    bookshelf_searchcon_displayed_over,
                    bookshelf_searchcon_displayed_selected,
                    bookshelf_searchcon_displayed_up,
                    bookshelf_searchcon_DownArrow_disable,
                    bookshelf_searchcon_DownArrow_down,
                    bookshelf_searchcon_DownArrow_over,
                    bookshelf_searchcon_DownArrow_up,
                    bookshelf_searchcon_list_disable,
                    bookshelf_searchcon_list_down,
                    bookshelf_searchcon_list_over,
                    bookshelf_searchcon_list_selected,
                    bookshelf_searchcon_list_up,
                    bookshelf_searchcon_look_down,
                    bookshelf_searchcon_look_over,
                    bookshelf_searchcon_look_up,
                    bookshelf_searchcon_refresh_down,
                    bookshelf_searchcon_refresh_over,
                    bookshelf_searchcon_refresh_up,
                    bookshelf_searchcon_searchcbxBg,
                    bookshelf_searchcon_SearchKeywordbg,
                    bookshelf_searchcon_search_disable,
                    bookshelf_searchcon_search_down,
                    bookshelf_searchcon_search_over,
                    bookshelf_searchcon_search_up,
                    bookshelf_searchcon_setup_disable,
                    bookshelf_searchcon_setup_down,
                    bookshelf_searchcon_setup_over,
                    bookshelf_searchcon_setup_up});
                return image;
            }
        }
                        /// <summary>
                        /// Twenty files under bookshelf\tea. Some names have four variants and
                        /// others have only down and up.
                        /// </summary>
                        public static System.Drawing.Bitmap bookshelf_tea_book_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\book_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_book_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\book_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_book_selected
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\book_selected.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_book_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\book_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_courseware_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\courseware_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_courseware_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\courseware_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_data_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\data_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_data_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\data_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_read_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\read_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_read_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\read_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_tab_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\tab_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_tab_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\tab_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_work_down
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\work_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_work_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\work_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_work_selected
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\work_selected.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_work_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\work_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_ziliao_down
        {
            get
            {
                // The path is bookshelf\tea\ziliao_down.png; the name is used exactly as written
                // in the literal.
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\ziliao_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_ziliao_over
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\ziliao_over.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_ziliao_selected
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\ziliao_selected.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_tea_ziliao_up
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\tea\\ziliao_up.png"));
            }
        }
        /// <summary>
        /// Indices: book 0–3, courseware 4–5, data 6–7, read 8–9, tab 10–11, work 12–15, ziliao
        /// 16–19.
        /// </summary>
        public static System.Windows.Forms.ImageList bookshelf_tea
        {
            get
            {
                System.Windows.Forms.ImageList image = new System.Windows.Forms.ImageList();
                // As with the other lists, a caller that stores an index into this list has to
                // change it whenever an entry is added or removed before that position.
                image.Images.AddRange(new System.Drawing.Image[] {
                    bookshelf_tea_book_down,
                    bookshelf_tea_book_over,
                    bookshelf_tea_book_selected,
                    bookshelf_tea_book_up,
                    bookshelf_tea_courseware_down,
                    bookshelf_tea_courseware_up,
                    bookshelf_tea_data_down,
                    bookshelf_tea_data_up,
                    bookshelf_tea_read_down,
                    bookshelf_tea_read_up,
                    bookshelf_tea_tab_down,
                    bookshelf_tea_tab_up,
                    bookshelf_tea_work_down,
                    bookshelf_tea_work_over,
                    bookshelf_tea_work_selected,
                    bookshelf_tea_work_up,
                    bookshelf_tea_ziliao_down,
                    bookshelf_tea_ziliao_over,
                    bookshelf_tea_ziliao_selected,
                    bookshelf_tea_ziliao_up});
                return image;
            }
        }
                        /// <summary>
                        /// From here on, the files sit directly in the bookshelf folder, so
                        /// bookshelf_Bg reads bookshelf\Bg.png. None of the ImageList properties
                        /// above includes these images, so they can only be read one at a time.
                        /// </summary>
                        public static System.Drawing.Bitmap bookshelf_Bg
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\Bg.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_bookBg
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\bookBg.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_bookBghover
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\bookBghover.png"));
            }
        }
        /// <summary>
        /// Here the underscores after bookshelf are part of the file name rather than folder
        /// breaks: the path is bookshelf\bookcase_iconview_c.png. The property name alone does not
        /// show where the folder boundary lies; the literal string does.
        /// </summary>
        public static System.Drawing.Bitmap bookshelf_bookcase_iconview_c
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\bookcase_iconview_c.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_bookcase_iconview_l
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\bookcase_iconview_l.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_bookcase_iconview_r
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\bookcase_iconview_r.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_bookrefMutibook
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\bookrefMutibook.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_bookShowcms
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\bookShowcms.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_bookShowcmshover
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\bookShowcmshover.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_Delete
        {
            get
            {
                // Delete.png and DeleteHover.png are separate files. Each property reads only its
                // own file, so replacing one image leaves the other unchanged.
                return ImageResource.FromFile(GetImagesPath("bookshelf\\Delete.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_DeletedBookImg
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\DeletedBookImg.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_DeleteHover
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\DeleteHover.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_dlgbutton_down
        {
            get
            {
                // This is another single-folder name with an underscore inside the file name:
                // bookshelf\dlgbutton_down.png.
                return ImageResource.FromFile(GetImagesPath("bookshelf\\dlgbutton_down.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_ExcResFlv
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\ExcResFlv.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_ExcResNoName
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\ExcResNoName.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_ExcResourceTitle
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\ExcResourceTitle.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_ExcResourceTitles
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\ExcResourceTitles.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_ExcResPpt
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\ExcResPpt.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_kejian_beike
        {
            get
            {
                // The path is bookshelf\kejian_beike.png, a file name containing an underscore,
                // not a kejian subfolder.
                return ImageResource.FromFile(GetImagesPath("bookshelf\\kejian_beike.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_kejian_shouke
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\kejian_shouke.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_Left
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\Left.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_LeftHover
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\LeftHover.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_MultimediaBookTitle
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\MultimediaBookTitle.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_MultimediaBookTitles
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\MultimediaBookTitles.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_mutibooknext
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\mutibooknext.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_mutibooknexthover
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\mutibooknexthover.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_mutibookpre
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\mutibookpre.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_mutibookprehover
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\mutibookprehover.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_renew_up
        {
            get
            {
                // The path is bookshelf\renew_up.png; no other renew file is read by this class.
                return ImageResource.FromFile(GetImagesPath("bookshelf\\renew_up.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_Right
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\Right.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_RightHover
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\RightHover.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_SpHorizontalGray
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\SpHorizontalGray.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_SpVerticalBlue
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\SpVerticalBlue.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_TeachAssTitle
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\TeachAssTitle.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_TeachAssTitles
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\TeachAssTitles.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_TeachMatlTitle
        {
            get
            {
                return ImageResource.FromFile(GetImagesPath("bookshelf\\TeachMatlTitle.png"));
            }
        }
        public static System.Drawing.Bitmap bookshelf_TeachMatlTitles
        {
            get
            {
                // This is the last image property; like the others, it is loaded fresh on every
                // read, and the reader must dispose the result.
                return ImageResource.FromFile(GetImagesPath("bookshelf\\TeachMatlTitles.png"));
            }
        }
    }
}
