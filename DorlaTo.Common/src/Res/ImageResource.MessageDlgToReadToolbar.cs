/*
 * Exposes groups of UI images as static properties of the partial ImageResource class. Each Bitmap
 * property passes a fixed relative path to GetImagesPath and returns whatever FromFile gives back
 * for that result; the path names a per-area folder, then the file, separated by backslashes. For
 * most areas, an ImageList property reads that area's Bitmap properties in a fixed order and adds
 * them to a newly built ImageList, so each image's index in the list is its position in the array.
 * Nothing here keeps a Bitmap or an ImageList between reads, so every property read repeats its
 * calls. The read/readtoolbar area has only single Bitmap properties and no ImageList.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace DorlaTo.Common.Res
{
    public partial class ImageResource
    {
    #region massageDlg
        /// <summary>
        /// Builds a new ImageList on every read, holding 15 images in array order. Index 0 is
        /// massageDlg_bottom_left, 6 is massageDlg_close_button_down and 14 is
        /// massageDlg_top_right. Code that picks images by index depends on this order, so
        /// inserting an entry shifts every later index by one. The list is not stored anywhere
        /// here, so the caller holds the only reference and is responsible for disposing it.
        /// </summary>
        public static ImageList massageDlg
        {
            get
            {
                // ImageSize and ColorDepth keep their ImageList defaults. WinForms hands back list
                // images at ImageSize, which is 16 by 16 pixels by default, so a larger bitmap
                // comes out scaled when it is fetched from the list rather than from its own
                // property.
                ImageList imglist = new ImageList();
                // Every array element is evaluated before AddRange runs, and each one is a
                // separate FromFile call. If any getter throws, the exception leaves this
                // property, and the ImageList created above is dropped without being returned.
                imglist.Images.AddRange(new Image[] {
                    ImageResource.massageDlg_bottom_left,
                    ImageResource.massageDlg_bottom_middle,
                    ImageResource.massageDlg_bottom_right,
                    ImageResource.massageDlg_button_down,
                    ImageResource.massageDlg_button_over,
                    ImageResource.massageDlg_button_up,
                    ImageResource.massageDlg_close_button_down,
                    ImageResource.massageDlg_close_button_over,
                    ImageResource.massageDlg_close_button_up,
                    ImageResource.massageDlg_middle_left,
                    ImageResource.massageDlg_middle_middle,
                    ImageResource.massageDlg_middle_right,
                    ImageResource.massageDlg_top_left,
                    ImageResource.massageDlg_top_middle,
                    ImageResource.massageDlg_top_right
                    });

                return imglist;
            }
        }

        /// <summary>
        /// The close button has three state images, down, over and up, each a separate file under
        /// the massageDlg folder. In the massageDlg list they sit next to each other at indexes 6,
        /// 7 and 8.
        /// </summary>
        public static Bitmap massageDlg_close_button_down
        {
            get
            {
                // Each read calls GetImagesPath and FromFile again, so two reads give the results
                // of two separate calls. A caller that needs the image repeatedly can hold on to
                // the returned Bitmap instead of reading the property again.
                return FromFile(GetImagesPath("massageDlg\\close_button_down.png"));
            }
        }

        public static Bitmap massageDlg_close_button_over
        {
            get
            {
                return FromFile(GetImagesPath("massageDlg\\close_button_over.png"));
            }
        }

        public static Bitmap massageDlg_close_button_up
        {
            get
            {
                return FromFile(GetImagesPath("massageDlg\\close_button_up.png"));
            }
        }

        /// <summary>
        /// The middle_* and top_* properties are named by row (top, middle, bottom) and column
        /// (left, middle, right). In the massageDlg list the middle row fills indexes 9 to 11 and
        /// the top row fills 12 to 14, so row r and column c land at 9 + 3r + c, with r counted
        /// from middle = 0.
        /// </summary>
        public static Bitmap massageDlg_middle_left
        {
            get
            {
                return FromFile(GetImagesPath("massageDlg\\middle_left.png"));
            }
        }

        public static Bitmap massageDlg_middle_middle
        {
            get
            {
                return FromFile(GetImagesPath("massageDlg\\middle_middle.png"));
            }
        }

        public static Bitmap massageDlg_middle_right
        {
            get
            {
                return FromFile(GetImagesPath("massageDlg\\middle_right.png"));
            }
        }

        public static Bitmap massageDlg_top_left
        {
            get
            {
                return FromFile(GetImagesPath("massageDlg\\top_left.png"));
            }
        }

        public static Bitmap massageDlg_top_middle
        {
            get
            {
                return FromFile(GetImagesPath("massageDlg\\top_middle.png"));
            }
        }

        /// <summary>
        /// Last entry of the massageDlg list, at index 14, which makes the list's Count 15.
        /// </summary>
        public static Bitmap massageDlg_top_right
        {
            get
            {
                return FromFile(GetImagesPath("massageDlg\\top_right.png"));
            }
        }
    #endregion
    #region Nhomework
        /// <summary>
        /// Builds a fresh 16-image ImageList for the Nhomework area. The blue button's down, over
        /// and up images fill indexes 0 to 2, the grey button's fill 3 to 5, review_hmw is at 13
        /// and title_bg closes the list at 15.
        /// </summary>
        public static ImageList Nhomework
        {
            get
            {
                ImageList imglist = new ImageList();
                // Entries follow name order, and each button's down, over and up files sort next
                // to each other. A button's three states therefore take consecutive indexes; for
                // example, return_down, return_over and return_up are at 10, 11 and 12.
                imglist.Images.AddRange(new Image[] {
                    ImageResource.Nhomework_btnblue_down,
                    ImageResource.Nhomework_btnblue_over,
                    ImageResource.Nhomework_btnblue_up,
                    ImageResource.Nhomework_btngrey_down,
                    ImageResource.Nhomework_btngrey_over,
                    ImageResource.Nhomework_btngrey_up,
                    ImageResource.Nhomework_down,
                    ImageResource.Nhomework_down_blue,
                    ImageResource.Nhomework_edit_hmw,
                    ImageResource.Nhomework_left,
                    ImageResource.Nhomework_return_down,
                    ImageResource.Nhomework_return_over,
                    ImageResource.Nhomework_return_up,
                    ImageResource.Nhomework_review_hmw,
                    ImageResource.Nhomework_srch_hmw,
                    ImageResource.Nhomework_title_bg
                    });

                return imglist;
            }
        }

        /// <summary>
        /// The blue and grey buttons each come as down, over and up images, stored as files with a
        /// btnblue_ or btngrey_ prefix under the Nhomework folder.
        /// </summary>
        public static Bitmap Nhomework_btnblue_down
        {
            get
            {
                return FromFile(GetImagesPath("Nhomework\\btnblue_down.png"));
            }
        }

        public static Bitmap Nhomework_btnblue_over
        {
            get
            {
                return FromFile(GetImagesPath("Nhomework\\btnblue_over.png"));
            }
        }

        public static Bitmap Nhomework_btnblue_up
        {
            get
            {
                return FromFile(GetImagesPath("Nhomework\\btnblue_up.png"));
            }
        }

        public static Bitmap Nhomework_btngrey_down
        {
            get
            {
                return FromFile(GetImagesPath("Nhomework\\btngrey_down.png"));
            }
        }

        public static Bitmap Nhomework_btngrey_over
        {
            get
            {
                return FromFile(GetImagesPath("Nhomework\\btngrey_over.png"));
            }
        }

        public static Bitmap Nhomework_btngrey_up
        {
            get
            {
                return FromFile(GetImagesPath("Nhomework\\btngrey_up.png"));
            }
        }

        /// <summary>
        /// Nhomework_down and Nhomework_down_blue point at two different files and sit at indexes 6
        /// and 7 of the Nhomework list.
        /// </summary>
        public static Bitmap Nhomework_down
        {
            get
            {
                return FromFile(GetImagesPath("Nhomework\\down.png"));
            }
        }

        public static Bitmap Nhomework_down_blue
        {
            get
            {
                return FromFile(GetImagesPath("Nhomework\\down_blue.png"));
            }
        }

        public static Bitmap Nhomework_edit_hmw
        {
            get
            {
                return FromFile(GetImagesPath("Nhomework\\edit_hmw.png"));
            }
        }

        public static Bitmap Nhomework_left
        {
            get
            {
                return FromFile(GetImagesPath("Nhomework\\left.png"));
            }
        }

        /// <summary>
        /// The return button's three states come from return_down, return_over and return_up under
        /// the Nhomework folder.
        /// </summary>
        public static Bitmap Nhomework_return_down
        {
            get
            {
                return FromFile(GetImagesPath("Nhomework\\return_down.png"));
            }
        }

        public static Bitmap Nhomework_return_over
        {
            get
            {
                return FromFile(GetImagesPath("Nhomework\\return_over.png"));
            }
        }

        public static Bitmap Nhomework_return_up
        {
            get
            {
                return FromFile(GetImagesPath("Nhomework\\return_up.png"));
            }
        }

        public static Bitmap Nhomework_review_hmw
        {
            get
            {
                return FromFile(GetImagesPath("Nhomework\\review_hmw.png"));
            }
        }

        public static Bitmap Nhomework_srch_hmw
        {
            get
            {
                return FromFile(GetImagesPath("Nhomework\\srch_hmw.png"));
            }
        }

        /// <summary>
        /// Last Nhomework entry, at index 15.
        /// </summary>
        public static Bitmap Nhomework_title_bg
        {
            get
            {
                return FromFile(GetImagesPath("Nhomework\\title_bg.png"));
            }
        }
    #endregion
    #region noticeCenter
        /// <summary>
        /// Builds a fresh 13-image ImageList. Bg is at index 0, followed by three groups of four
        /// states, each in the order disable, down, over, up: bulletin at 1 to 4, kcmnotify at 5 to
        /// 8 and pm at 9 to 12. A state's index is the group start plus its position, so pm_over2
        /// is 9 + 2 = 11.
        /// </summary>
        public static ImageList noticeCenter
        {
            get
            {
                ImageList imglist = new ImageList();
                imglist.Images.AddRange(new Image[] {
                    ImageResource.noticeCenter_Bg,
                    ImageResource.noticeCenter_bulletin_disable2,
                    ImageResource.noticeCenter_bulletin_down2,
                    ImageResource.noticeCenter_bulletin_over2,
                    ImageResource.noticeCenter_bulletin_up2,
                    ImageResource.noticeCenter_kcmnotify_disable2,
                    ImageResource.noticeCenter_kcmnotify_down2,
                    ImageResource.noticeCenter_kcmnotify_over2,
                    ImageResource.noticeCenter_kcmnotify_up2,
                    ImageResource.noticeCenter_pm_disable2,
                    ImageResource.noticeCenter_pm_down2,
                    ImageResource.noticeCenter_pm_over2,
                    ImageResource.noticeCenter_pm_up2
                    });

                return imglist;
            }
        }

        /// <summary>
        /// The only noticeCenter image with no state suffix, and the only one whose file name does
        /// not end in 2.
        /// </summary>
        public static Bitmap noticeCenter_Bg
        {
            get
            {
                return FromFile(GetImagesPath("noticeCenter\\Bg.png"));
            }
        }

        /// <summary>
        /// Each of the three noticeCenter buttons has four files ending in 2, one for each of
        /// disable, down, over and up.
        /// </summary>
        public static Bitmap noticeCenter_bulletin_disable2
        {
            get
            {
                return FromFile(GetImagesPath("noticeCenter\\bulletin_disable2.png"));
            }
        }

        public static Bitmap noticeCenter_bulletin_down2
        {
            get
            {
                return FromFile(GetImagesPath("noticeCenter\\bulletin_down2.png"));
            }
        }

        public static Bitmap noticeCenter_bulletin_over2
        {
            get
            {
                return FromFile(GetImagesPath("noticeCenter\\bulletin_over2.png"));
            }
        }

        public static Bitmap noticeCenter_bulletin_up2
        {
            get
            {
                return FromFile(GetImagesPath("noticeCenter\\bulletin_up2.png"));
            }
        }

        /// <summary>
        /// kcmnotify states follow the same four-file pattern as bulletin and take list indexes 5
        /// to 8.
        /// </summary>
        public static Bitmap noticeCenter_kcmnotify_disable2
        {
            get
            {
                return FromFile(GetImagesPath("noticeCenter\\kcmnotify_disable2.png"));
            }
        }

        public static Bitmap noticeCenter_kcmnotify_down2
        {
            get
            {
                return FromFile(GetImagesPath("noticeCenter\\kcmnotify_down2.png"));
            }
        }

        public static Bitmap noticeCenter_kcmnotify_over2
        {
            get
            {
                return FromFile(GetImagesPath("noticeCenter\\kcmnotify_over2.png"));
            }
        }

        public static Bitmap noticeCenter_kcmnotify_up2
        {
            get
            {
                return FromFile(GetImagesPath("noticeCenter\\kcmnotify_up2.png"));
            }
        }

        /// <summary>
        /// pm states take list indexes 9 to 12, with pm_up2 last in the list.
        /// </summary>
        public static Bitmap noticeCenter_pm_disable2
        {
            get
            {
                return FromFile(GetImagesPath("noticeCenter\\pm_disable2.png"));
            }
        }

        public static Bitmap noticeCenter_pm_down2
        {
            get
            {
                return FromFile(GetImagesPath("noticeCenter\\pm_down2.png"));
            }
        }

        public static Bitmap noticeCenter_pm_over2
        {
            get
            {
                return FromFile(GetImagesPath("noticeCenter\\pm_over2.png"));
            }
        }

        public static Bitmap noticeCenter_pm_up2
        {
            get
            {
                return FromFile(GetImagesPath("noticeCenter\\pm_up2.png"));
            }
        }
    #endregion
    #region perionIco
        /// <summary>
        /// Builds a fresh 20-image ImageList whose order is by name as text, not by number. That
        /// places b1 at 0, b10 at 1 and b2 to b9 at 2 to 9, then g1 at 10, g10 at 11 and g2 to g9
        /// at 12 to 19. So bN for N from 2 to 9 is at index N, gN is at N + 10, b10 is at 1 and g10
        /// is at 11.
        /// </summary>
        public static ImageList perionIco
        {
            get
            {
                ImageList imglist = new ImageList();
                imglist.Images.AddRange(new Image[] {
                    ImageResource.perionIco_b1,
                    ImageResource.perionIco_b10,
                    ImageResource.perionIco_b2,
                    ImageResource.perionIco_b3,
                    ImageResource.perionIco_b4,
                    ImageResource.perionIco_b5,
                    ImageResource.perionIco_b6,
                    ImageResource.perionIco_b7,
                    ImageResource.perionIco_b8,
                    ImageResource.perionIco_b9,
                    ImageResource.perionIco_g1,
                    ImageResource.perionIco_g10,
                    ImageResource.perionIco_g2,
                    ImageResource.perionIco_g3,
                    ImageResource.perionIco_g4,
                    ImageResource.perionIco_g5,
                    ImageResource.perionIco_g6,
                    ImageResource.perionIco_g7,
                    ImageResource.perionIco_g8,
                    ImageResource.perionIco_g9
                    });

                return imglist;
            }
        }

        /// <summary>
        /// The perionIco files use the .jpg extension, while the other areas here use .png, except
        /// read_nodata_nomarkword. Because the extension is part of the literal path, changing a
        /// file's format means changing the string here too.
        /// </summary>
        public static Bitmap perionIco_b1
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\b1.jpg"));
            }
        }

        /// <summary>
        /// Listed right after b1, so in the perionIco list it takes index 1, ahead of b2 at index
        /// 2.
        /// </summary>
        public static Bitmap perionIco_b10
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\b10.jpg"));
            }
        }

        public static Bitmap perionIco_b2
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\b2.jpg"));
            }
        }

        public static Bitmap perionIco_b3
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\b3.jpg"));
            }
        }

        public static Bitmap perionIco_b4
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\b4.jpg"));
            }
        }

        public static Bitmap perionIco_b5
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\b5.jpg"));
            }
        }

        public static Bitmap perionIco_b6
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\b6.jpg"));
            }
        }

        public static Bitmap perionIco_b7
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\b7.jpg"));
            }
        }

        public static Bitmap perionIco_b8
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\b8.jpg"));
            }
        }

        public static Bitmap perionIco_b9
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\b9.jpg"));
            }
        }

        /// <summary>
        /// First of the g series, at index 10 of the perionIco list, directly after b9 at 9.
        /// </summary>
        public static Bitmap perionIco_g1
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\g1.jpg"));
            }
        }

        /// <summary>
        /// Listed right after g1, so it takes index 11, and g2 follows at 12.
        /// </summary>
        public static Bitmap perionIco_g10
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\g10.jpg"));
            }
        }

        public static Bitmap perionIco_g2
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\g2.jpg"));
            }
        }

        public static Bitmap perionIco_g3
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\g3.jpg"));
            }
        }

        public static Bitmap perionIco_g4
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\g4.jpg"));
            }
        }

        public static Bitmap perionIco_g5
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\g5.jpg"));
            }
        }

        public static Bitmap perionIco_g6
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\g6.jpg"));
            }
        }

        public static Bitmap perionIco_g7
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\g7.jpg"));
            }
        }

        public static Bitmap perionIco_g8
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\g8.jpg"));
            }
        }

        /// <summary>
        /// Last perionIco entry, at index 19.
        /// </summary>
        public static Bitmap perionIco_g9
        {
            get
            {
                return FromFile(GetImagesPath("perionIco\\g9.jpg"));
            }
        }
    #endregion
    #region read/archive
        /// <summary>
        /// Builds a fresh 3-image ImageList: backreader_down at 0, backreader_over at 1 and
        /// backreader_up at 2. These files sit under read\archive and are separate from the
        /// read_readtoolbar_backreader_* images, which use the same file names under
        /// read\readtoolbar.
        /// </summary>
        public static ImageList read_archive
        {
            get
            {
                ImageList imglist = new ImageList();
                imglist.Images.AddRange(new Image[] {
                    ImageResource.read_archive_backreader_down,
                    ImageResource.read_archive_backreader_over,
                    ImageResource.read_archive_backreader_up
                    });

                return imglist;
            }
        }

        public static Bitmap read_archive_backreader_down
        {
            get
            {
                // The nested folders are written inside a single string. In the C# literal, each
                // doubled backslash stands for one backslash in the path.
                return FromFile(GetImagesPath("read\\archive\\backreader_down.png"));
            }
        }

        public static Bitmap read_archive_backreader_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\archive\\backreader_over.png"));
            }
        }

        public static Bitmap read_archive_backreader_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\archive\\backreader_up.png"));
            }
        }
    #endregion
    #region read/imageview
        /// <summary>
        /// Builds a fresh 12-image ImageList for three buttons, Actualsize, full and Plugopen, with
        /// four files each in the order plain, disable, down, over. The index of button k (counted
        /// from 0) in state s is 4k + s. For example, full_down is 4·1 + 2 = 6 and Plugopen_over is
        /// 4·2 + 3 = 11.
        /// </summary>
        public static ImageList read_imageview
        {
            get
            {
                ImageList imglist = new ImageList();
                imglist.Images.AddRange(new Image[] {
                    ImageResource.read_imageview_Actualsize,
                    ImageResource.read_imageview_Actualsize_disable,
                    ImageResource.read_imageview_Actualsize_down,
                    ImageResource.read_imageview_Actualsize_over,
                    ImageResource.read_imageview_full,
                    ImageResource.read_imageview_full_disable,
                    ImageResource.read_imageview_full_down,
                    ImageResource.read_imageview_full_over,
                    ImageResource.read_imageview_Plugopen,
                    ImageResource.read_imageview_Plugopen_disable,
                    ImageResource.read_imageview_Plugopen_down,
                    ImageResource.read_imageview_Plugopen_over
                    });

                return imglist;
            }
        }

        /// <summary>
        /// The file with no suffix is the button's plain image. Its name sorts before the suffixed
        /// ones, so it comes first, ahead of disable, down and over.
        /// </summary>
        public static Bitmap read_imageview_Actualsize
        {
            get
            {
                return FromFile(GetImagesPath("read\\imageview\\Actualsize.png"));
            }
        }

        public static Bitmap read_imageview_Actualsize_disable
        {
            get
            {
                return FromFile(GetImagesPath("read\\imageview\\Actualsize_disable.png"));
            }
        }

        public static Bitmap read_imageview_Actualsize_down
        {
            get
            {
                return FromFile(GetImagesPath("read\\imageview\\Actualsize_down.png"));
            }
        }

        public static Bitmap read_imageview_Actualsize_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\imageview\\Actualsize_over.png"));
            }
        }

        /// <summary>
        /// The full button's four images take indexes 4 to 7 of the read_imageview list.
        /// </summary>
        public static Bitmap read_imageview_full
        {
            get
            {
                return FromFile(GetImagesPath("read\\imageview\\full.png"));
            }
        }

        public static Bitmap read_imageview_full_disable
        {
            get
            {
                return FromFile(GetImagesPath("read\\imageview\\full_disable.png"));
            }
        }

        public static Bitmap read_imageview_full_down
        {
            get
            {
                return FromFile(GetImagesPath("read\\imageview\\full_down.png"));
            }
        }

        public static Bitmap read_imageview_full_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\imageview\\full_over.png"));
            }
        }

        /// <summary>
        /// The Plugopen button's four images take the last indexes, 8 to 11.
        /// </summary>
        public static Bitmap read_imageview_Plugopen
        {
            get
            {
                return FromFile(GetImagesPath("read\\imageview\\Plugopen.png"));
            }
        }

        public static Bitmap read_imageview_Plugopen_disable
        {
            get
            {
                return FromFile(GetImagesPath("read\\imageview\\Plugopen_disable.png"));
            }
        }

        public static Bitmap read_imageview_Plugopen_down
        {
            get
            {
                return FromFile(GetImagesPath("read\\imageview\\Plugopen_down.png"));
            }
        }

        public static Bitmap read_imageview_Plugopen_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\imageview\\Plugopen_over.png"));
            }
        }
    #endregion
    #region read/netresource
        /// <summary>
        /// Builds a fresh 10-image ImageList. baidu takes indexes 0 and 1, dot 2, fresh 3 to 5,
        /// google 6 and 7, leftdot 8 and tab 9.
        /// </summary>
        public static ImageList read_netresource
        {
            get
            {
                ImageList imglist = new ImageList();
                imglist.Images.AddRange(new Image[] {
                    ImageResource.read_netresource_baidu_over_selected,
                    ImageResource.read_netresource_baidu_up,
                    ImageResource.read_netresource_dot,
                    ImageResource.read_netresource_fresh_down,
                    ImageResource.read_netresource_fresh_over,
                    ImageResource.read_netresource_fresh_up,
                    ImageResource.read_netresource_google_over_selected,
                    ImageResource.read_netresource_google_up,
                    ImageResource.read_netresource_leftdot,
                    ImageResource.read_netresource_tab
                    });

                return imglist;
            }
        }

        /// <summary>
        /// baidu and google each have only two files: up, and a combined over_selected file in
        /// place of separate over and selected images.
        /// </summary>
        public static Bitmap read_netresource_baidu_over_selected
        {
            get
            {
                return FromFile(GetImagesPath("read\\netresource\\baidu_over_selected.png"));
            }
        }

        public static Bitmap read_netresource_baidu_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\netresource\\baidu_up.png"));
            }
        }

        public static Bitmap read_netresource_dot
        {
            get
            {
                return FromFile(GetImagesPath("read\\netresource\\dot.png"));
            }
        }

        /// <summary>
        /// The fresh button has the usual down, over and up states, at indexes 3, 4 and 5 of the
        /// read_netresource list.
        /// </summary>
        public static Bitmap read_netresource_fresh_down
        {
            get
            {
                return FromFile(GetImagesPath("read\\netresource\\fresh_down.png"));
            }
        }

        public static Bitmap read_netresource_fresh_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\netresource\\fresh_over.png"));
            }
        }

        public static Bitmap read_netresource_fresh_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\netresource\\fresh_up.png"));
            }
        }

        /// <summary>
        /// google_over_selected is at index 6 and google_up at 7, mirroring the baidu pair at 0 and
        /// 1.
        /// </summary>
        public static Bitmap read_netresource_google_over_selected
        {
            get
            {
                return FromFile(GetImagesPath("read\\netresource\\google_over_selected.png"));
            }
        }

        public static Bitmap read_netresource_google_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\netresource\\google_up.png"));
            }
        }

        /// <summary>
        /// leftdot and tab are single images with no state variants, at indexes 8 and 9.
        /// </summary>
        public static Bitmap read_netresource_leftdot
        {
            get
            {
                return FromFile(GetImagesPath("read\\netresource\\leftdot.png"));
            }
        }

        public static Bitmap read_netresource_tab
        {
            get
            {
                return FromFile(GetImagesPath("read\\netresource\\tab.png"));
            }
        }
    #endregion
    #region read/nodata
        /// <summary>
        /// Builds a fresh 12-image ImageList. nomarkword is at 0, ps_a and ps_b at 1 and 2, shuqian
        /// at 3, sosuokong at 4, wenda_a to wenda_d at 5 to 8 and ziyuan_a to ziyuan_c at 9 to 11.
        /// </summary>
        public static ImageList read_nodata
        {
            get
            {
                ImageList imglist = new ImageList();
                imglist.Images.AddRange(new Image[] {
                    ImageResource.read_nodata_nomarkword,
                    ImageResource.read_nodata_ps_a,
                    ImageResource.read_nodata_ps_b,
                    ImageResource.read_nodata_shuqian,
                    ImageResource.read_nodata_sosuokong,
                    ImageResource.read_nodata_wenda_a,
                    ImageResource.read_nodata_wenda_b,
                    ImageResource.read_nodata_wenda_c,
                    ImageResource.read_nodata_wenda_d,
                    ImageResource.read_nodata_ziyuan_a,
                    ImageResource.read_nodata_ziyuan_b,
                    ImageResource.read_nodata_ziyuan_c
                    });

                return imglist;
            }
        }

        /// <summary>
        /// The only .jpg in the read_nodata group; every other file in the group is .png.
        /// </summary>
        public static Bitmap read_nodata_nomarkword
        {
            get
            {
                return FromFile(GetImagesPath("read\\nodata\\nomarkword.jpg"));
            }
        }

        /// <summary>
        /// ps_a and ps_b are a lettered pair rather than state variants, at indexes 1 and 2.
        /// </summary>
        public static Bitmap read_nodata_ps_a
        {
            get
            {
                return FromFile(GetImagesPath("read\\nodata\\ps_a.png"));
            }
        }

        public static Bitmap read_nodata_ps_b
        {
            get
            {
                return FromFile(GetImagesPath("read\\nodata\\ps_b.png"));
            }
        }

        public static Bitmap read_nodata_shuqian
        {
            get
            {
                return FromFile(GetImagesPath("read\\nodata\\shuqian.png"));
            }
        }

        public static Bitmap read_nodata_sosuokong
        {
            get
            {
                return FromFile(GetImagesPath("read\\nodata\\sosuokong.png"));
            }
        }

        /// <summary>
        /// wenda_a to wenda_d are a lettered series in consecutive list slots, so the letter's
        /// position in the alphabet plus 5 gives the index: wenda_c is 2 + 5 = 7.
        /// </summary>
        public static Bitmap read_nodata_wenda_a
        {
            get
            {
                return FromFile(GetImagesPath("read\\nodata\\wenda_a.png"));
            }
        }

        public static Bitmap read_nodata_wenda_b
        {
            get
            {
                return FromFile(GetImagesPath("read\\nodata\\wenda_b.png"));
            }
        }

        public static Bitmap read_nodata_wenda_c
        {
            get
            {
                return FromFile(GetImagesPath("read\\nodata\\wenda_c.png"));
            }
        }

        public static Bitmap read_nodata_wenda_d
        {
            get
            {
                return FromFile(GetImagesPath("read\\nodata\\wenda_d.png"));
            }
        }

        /// <summary>
        /// ziyuan_a to ziyuan_c follow the same pattern from index 9, so ziyuan_c is at 11.
        /// </summary>
        public static Bitmap read_nodata_ziyuan_a
        {
            get
            {
                return FromFile(GetImagesPath("read\\nodata\\ziyuan_a.png"));
            }
        }

        public static Bitmap read_nodata_ziyuan_b
        {
            get
            {
                return FromFile(GetImagesPath("read\\nodata\\ziyuan_b.png"));
            }
        }

        public static Bitmap read_nodata_ziyuan_c
        {
            get
            {
                return FromFile(GetImagesPath("read\\nodata\\ziyuan_c.png"));
            }
        }
    #endregion
    #region read/quuestion
        /// <summary>
        /// Builds a fresh 11-image ImageList. Button_ask down, over and up take 0 to 2,
        /// Button_Submit down, over and up take 3 to 5, keybackground is at 6 and magnifier_up at
        /// 7. search_disable, search_down and search_over take 8 to 10.
        /// </summary>
        public static ImageList read_quuestion
        {
            get
            {
                ImageList imglist = new ImageList();
                imglist.Images.AddRange(new Image[] {
                    ImageResource.read_quuestion_Button_ask_down,
                    ImageResource.read_quuestion_Button_ask_over,
                    ImageResource.read_quuestion_Button_ask_up,
                    ImageResource.read_quuestion_Button_Submit_down,
                    ImageResource.read_quuestion_Button_Submit_over,
                    ImageResource.read_quuestion_Button_Submit_up,
                    ImageResource.read_quuestion_keybackground,
                    ImageResource.read_quuestion_magnifier_up,
                    ImageResource.read_quuestion_search_disable,
                    ImageResource.read_quuestion_search_down,
                    ImageResource.read_quuestion_search_over
                    });

                return imglist;
            }
        }

        /// <summary>
        /// The ask button's images sort before the Submit button's, because the ImageList order
        /// follows the names.
        /// </summary>
        public static Bitmap read_quuestion_Button_ask_down
        {
            get
            {
                return FromFile(GetImagesPath("read\\quuestion\\Button_ask_down.png"));
            }
        }

        public static Bitmap read_quuestion_Button_ask_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\quuestion\\Button_ask_over.png"));
            }
        }

        public static Bitmap read_quuestion_Button_ask_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\quuestion\\Button_ask_up.png"));
            }
        }

        /// <summary>
        /// These file names match the read_readtoolbar_Button_Submit_* images, but they are loaded
        /// from the read\quuestion folder, so each pair is two separate files.
        /// </summary>
        public static Bitmap read_quuestion_Button_Submit_down
        {
            get
            {
                return FromFile(GetImagesPath("read\\quuestion\\Button_Submit_down.png"));
            }
        }

        public static Bitmap read_quuestion_Button_Submit_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\quuestion\\Button_Submit_over.png"));
            }
        }

        public static Bitmap read_quuestion_Button_Submit_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\quuestion\\Button_Submit_up.png"));
            }
        }

        /// <summary>
        /// keybackground and magnifier_up are single images, at indexes 6 and 7.
        /// </summary>
        public static Bitmap read_quuestion_keybackground
        {
            get
            {
                return FromFile(GetImagesPath("read\\quuestion\\keybackground.png"));
            }
        }

        public static Bitmap read_quuestion_magnifier_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\quuestion\\magnifier_up.png"));
            }
        }

        /// <summary>
        /// The search group lists disable, down and over, at indexes 8, 9 and 10, which ends the
        /// list.
        /// </summary>
        public static Bitmap read_quuestion_search_disable
        {
            get
            {
                return FromFile(GetImagesPath("read\\quuestion\\search_disable.png"));
            }
        }

        public static Bitmap read_quuestion_search_down
        {
            get
            {
                return FromFile(GetImagesPath("read\\quuestion\\search_down.png"));
            }
        }

        public static Bitmap read_quuestion_search_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\quuestion\\search_over.png"));
            }
        }
    #endregion
    #region read/readtoolbar

        /// <summary>
        /// The readtoolbar area has no ImageList property, so each of its images is reached only
        /// through its own property, and nothing here fixes an index for them. adopt has over and
        /// up images only.
        /// </summary>
        public static Bitmap read_readtoolbar_adopt_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\adopt_over.png"));
            }
        }

        public static Bitmap read_readtoolbar_adopt_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\adopt_up.png"));
            }
        }

        /// <summary>
        /// A single image with no state suffix.
        /// </summary>
        public static Bitmap read_readtoolbar_answer
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\answer.png"));
            }
        }

        /// <summary>
        /// arearubber has five state files: disable, down, over, selected and up. It is the only
        /// readtoolbar group with a selected image.
        /// </summary>
        public static Bitmap read_readtoolbar_arearubber_disable
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\arearubber_disable.png"));
            }
        }

        public static Bitmap read_readtoolbar_arearubber_down
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\arearubber_down.png"));
            }
        }

        public static Bitmap read_readtoolbar_arearubber_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\arearubber_over.png"));
            }
        }

        public static Bitmap read_readtoolbar_arearubber_selected
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\arearubber_selected.png"));
            }
        }

        public static Bitmap read_readtoolbar_arearubber_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\arearubber_up.png"));
            }
        }

        /// <summary>
        /// Same file names as the read_archive_backreader_* images, but read from the
        /// read\readtoolbar folder, so the two sets can differ on disk.
        /// </summary>
        public static Bitmap read_readtoolbar_backreader_down
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\backreader_down.png"));
            }
        }

        public static Bitmap read_readtoolbar_backreader_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\backreader_over.png"));
            }
        }

        public static Bitmap read_readtoolbar_backreader_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\backreader_up.png"));
            }
        }

        /// <summary>
        /// The back images are a separate set of down, over and up files from the backreader ones
        /// listed just above.
        /// </summary>
        public static Bitmap read_readtoolbar_back_down
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\back_down.png"));
            }
        }

        public static Bitmap read_readtoolbar_back_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\back_over.png"));
            }
        }

        public static Bitmap read_readtoolbar_back_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\back_up.png"));
            }
        }

        /// <summary>
        /// black_1, black_2, blue_1 and blue_2 are numbered variants rather than button states.
        /// </summary>
        public static Bitmap read_readtoolbar_black_1
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\black_1.png"));
            }
        }

        public static Bitmap read_readtoolbar_black_2
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\black_2.png"));
            }
        }

        public static Bitmap read_readtoolbar_blue_1
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\blue_1.png"));
            }
        }

        public static Bitmap read_readtoolbar_blue_2
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\blue_2.png"));
            }
        }

        /// <summary>
        /// bookmark has four state files: disable, down, over and up.
        /// </summary>
        public static Bitmap read_readtoolbar_bookmark_disable
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\bookmark_disable.png"));
            }
        }

        public static Bitmap read_readtoolbar_bookmark_down
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\bookmark_down.png"));
            }
        }

        public static Bitmap read_readtoolbar_bookmark_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\bookmark_over.png"));
            }
        }

        public static Bitmap read_readtoolbar_bookmark_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\bookmark_up.png"));
            }
        }

        /// <summary>
        /// bookshelf follows the same four-state pattern as bookmark.
        /// </summary>
        public static Bitmap read_readtoolbar_bookshelf_disable
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\bookshelf_disable.png"));
            }
        }

        public static Bitmap read_readtoolbar_bookshelf_down
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\bookshelf_down.png"));
            }
        }

        public static Bitmap read_readtoolbar_bookshelf_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\bookshelf_over.png"));
            }
        }

        public static Bitmap read_readtoolbar_bookshelf_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\bookshelf_up.png"));
            }
        }

        /// <summary>
        /// Loaded from read\readtoolbar, not from the read\quuestion folder used by the
        /// read_quuestion_Button_Submit_* images.
        /// </summary>
        public static Bitmap read_readtoolbar_Button_Submit_down
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\Button_Submit_down.png"));
            }
        }

        public static Bitmap read_readtoolbar_Button_Submit_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\Button_Submit_over.png"));
            }
        }

        public static Bitmap read_readtoolbar_Button_Submit_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\Button_Submit_up.png"));
            }
        }

        /// <summary>
        /// catalog has four state files: disable, down, over and up.
        /// </summary>
        public static Bitmap read_readtoolbar_catalog_disable
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\catalog_disable.png"));
            }
        }

        public static Bitmap read_readtoolbar_catalog_down
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\catalog_down.png"));
            }
        }

        public static Bitmap read_readtoolbar_catalog_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\catalog_over.png"));
            }
        }

        public static Bitmap read_readtoolbar_catalog_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\catalog_up.png"));
            }
        }

        /// <summary>
        /// citepage has down, over and up, with no disable file.
        /// </summary>
        public static Bitmap read_readtoolbar_citepage_down
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\citepage_down.png"));
            }
        }

        public static Bitmap read_readtoolbar_citepage_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\citepage_over.png"));
            }
        }

        public static Bitmap read_readtoolbar_citepage_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\citepage_up.png"));
            }
        }

        /// <summary>
        /// close has only over and up images.
        /// </summary>
        public static Bitmap read_readtoolbar_close_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\close_over.png"));
            }
        }

        public static Bitmap read_readtoolbar_close_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\close_up.png"));
            }
        }

        /// <summary>
        /// crash uses normal, where most other groups here use up, for its resting image alongside
        /// down.
        /// </summary>
        public static Bitmap read_readtoolbar_crash_down
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\crash_down.png"));
            }
        }

        public static Bitmap read_readtoolbar_crash_normal
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\crash_normal.png"));
            }
        }

        /// <summary>
        /// delete has only over and up images, like close.
        /// </summary>
        public static Bitmap read_readtoolbar_delete_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\delete_over.png"));
            }
        }

        public static Bitmap read_readtoolbar_delete_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\delete_up.png"));
            }
        }

        /// <summary>
        /// doublepages has four state files: disable, down, over and up. It is the last group in
        /// the readtoolbar area.
        /// </summary>
        public static Bitmap read_readtoolbar_doublepages_disable
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\doublepages_disable.png"));
            }
        }

        public static Bitmap read_readtoolbar_doublepages_down
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\doublepages_down.png"));
            }
        }

        public static Bitmap read_readtoolbar_doublepages_over
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\doublepages_over.png"));
            }
        }

        public static Bitmap read_readtoolbar_doublepages_up
        {
            get
            {
                return FromFile(GetImagesPath("read\\readtoolbar\\doublepages_up.png"));
            }
        }
        #endregion
    }
}
