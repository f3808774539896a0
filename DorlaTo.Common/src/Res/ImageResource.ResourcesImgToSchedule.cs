/**************************************************************
//名称 : ImageResource.cs
//描述 : 文件资源引用文件（勿改）
/**************************************************************/

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace DorlaTo.Common.Res
{
    public partial class ImageResource
    {
        #region 获取图片资源

        ///<summary>获取 other 图片集合</summary>
        public static ImageList resourcesimg_other
        {
            // Each read builds a brand-new ImageList, so two reads give two separate lists. No
            // field keeps the result, so the caller holds the only reference to each list it gets.
            get
            {
                // The list keeps its default settings, so ImageSize stays at the WinForms default
                // of 16 by 16, and every added image is drawn at that size whatever its file size
                // is.
                ImageList imglist = new ImageList();
                // Only one image goes in, read through resourcesimg_other_exe, so it sits at index
                // 0. In every list in this region, the order of the array literal is the index
                // order that callers use.
                imglist.Images.AddRange(new Image[] 
                {
                    DorlaTo.Common.Res.ImageResource.resourcesimg_other_exe,
                });
                // The newly built list goes straight back to the caller. Nothing in this getter
                // keeps it or disposes it.
                return imglist;
            }
        }

        ///<summary>获取 pic_bmp 图片</summary>
        public static Bitmap resourcesimg_pic_bmp
        {
            // Each read passes a relative path to GetImagesPath and hands that result to FromFile.
            // No field keeps the Bitmap, so every read makes both calls again. This image is index
            // 0 in resourcesimg_pic.
            get { return FromFile(GetImagesPath("resourcesimg\\pic\\bmp.png")); }
        }

        ///<summary>获取 pic_gif 图片</summary>
        public static Bitmap resourcesimg_pic_gif
        {
            // The escaped literal becomes resourcesimg\pic\gif.png at run time, with single
            // backslashes as separators. This image is index 1 in resourcesimg_pic.
            get { return FromFile(GetImagesPath("resourcesimg\\pic\\gif.png")); }
        }

        ///<summary>获取 pic_jpeg 图片</summary>
        public static Bitmap resourcesimg_pic_jpeg
        {
            // This image is index 2 in resourcesimg_pic. The jpeg and jpg entries have separate
            // properties, separate files and separate indexes, so changing one does not change the
            // other.
            get { return FromFile(GetImagesPath("resourcesimg\\pic\\jpeg.png")); }
        }

        ///<summary>获取 pic_jpg 图片</summary>
        public static Bitmap resourcesimg_pic_jpg
        {
            // This image is index 3 in resourcesimg_pic, right after jpeg. Moving either entry in
            // the list would swap the indexes callers see.
            get { return FromFile(GetImagesPath("resourcesimg\\pic\\jpg.png")); }
        }

        ///<summary>获取 pic_png 图片</summary>
        public static Bitmap resourcesimg_pic_png
        {
            // This image is index 4 in resourcesimg_pic. Every entry under the pic folder loads a
            // .png file, whatever format the property name mentions.
            get { return FromFile(GetImagesPath("resourcesimg\\pic\\png.png")); }
        }

        ///<summary>获取 pic_tif 图片</summary>
        public static Bitmap resourcesimg_pic_tif
        {
            // This image is index 5, the last of the six entries in resourcesimg_pic. Appending a
            // new pic entry after it would leave indexes 0 to 5 unchanged.
            get { return FromFile(GetImagesPath("resourcesimg\\pic\\tif.png")); }
        }

        ///<summary>获取 pic 图片集合</summary>
        public static ImageList resourcesimg_pic
        {
            // Reading this list reads the six pic properties in array order, so it makes six
            // GetImagesPath and FromFile pairs and then returns a new list.
            get
            {
                // A new list is made on every read, so changes a caller makes to one returned list
                // never show up in the next read.
                ImageList imglist = new ImageList();
                // The array order fixes the indexes: bmp 0, gif 1, jpeg 2, jpg 3, png 4, tif 5.
                // Inserting an entry in the middle shifts every later index by one.
                imglist.Images.AddRange(new Image[] 
                {
                    DorlaTo.Common.Res.ImageResource.resourcesimg_pic_bmp,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_pic_gif,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_pic_jpeg,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_pic_jpg,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_pic_png,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_pic_tif,
                });
                // The caller owns the list it gets back, together with the six images just loaded
                // into it.
                return imglist;
            }
        }

        ///<summary>获取 video_asf 图片</summary>
        public static Bitmap resourcesimg_video_asf
        {
            // The relative path points into the resourcesimg\video subfolder, so it is a different
            // path from resourcesimg\asf.png used by resourcesimg_asf. This image is index 0 in
            // resourcesimg_video.
            get { return FromFile(GetImagesPath("resourcesimg\\video\\asf.png")); }
        }

        ///<summary>获取 video_avi 图片</summary>
        public static Bitmap resourcesimg_video_avi
        {
            // This image is index 1 in resourcesimg_video. Its file is resourcesimg\video\avi.png,
            // not the avi.png at the top of resourcesimg.
            get { return FromFile(GetImagesPath("resourcesimg\\video\\avi.png")); }
        }

        ///<summary>获取 video_f4v 图片</summary>
        public static Bitmap resourcesimg_video_f4v
        {
            // This image is index 2 in resourcesimg_video. Each read calls GetImagesPath and then
            // FromFile again.
            get { return FromFile(GetImagesPath("resourcesimg\\video\\f4v.png")); }
        }

        ///<summary>获取 video_flv 图片</summary>
        public static Bitmap resourcesimg_video_flv
        {
            // This image is index 3 in resourcesimg_video, just after f4v. Keeping the entries in
            // alphabetical order makes the indexes easy to find.
            get { return FromFile(GetImagesPath("resourcesimg\\video\\flv.png")); }
        }

        ///<summary>获取 video_mkv 图片</summary>
        public static Bitmap resourcesimg_video_mkv
        {
            // This image is index 4 in resourcesimg_video.
            get { return FromFile(GetImagesPath("resourcesimg\\video\\mkv.png")); }
        }

        ///<summary>获取 video_mov 图片</summary>
        public static Bitmap resourcesimg_video_mov
        {
            // This image is index 5 in resourcesimg_video.
            get { return FromFile(GetImagesPath("resourcesimg\\video\\mov.png")); }
        }

        ///<summary>获取 video_mp4 图片</summary>
        public static Bitmap resourcesimg_video_mp4
        {
            // This image is index 6 in resourcesimg_video. It reads the same file name as
            // resourcesimg_mp4 but from the video subfolder.
            get { return FromFile(GetImagesPath("resourcesimg\\video\\mp4.png")); }
        }

        ///<summary>获取 video_mpg 图片</summary>
        public static Bitmap resourcesimg_video_mpg
        {
            // This image is index 7 in resourcesimg_video.
            get { return FromFile(GetImagesPath("resourcesimg\\video\\mpg.png")); }
        }

        ///<summary>获取 video_rm 图片</summary>
        public static Bitmap resourcesimg_video_rm
        {
            // This image is index 8 in resourcesimg_video. The rm and rmvb entries have no
            // counterpart in the top-level resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\video\\rm.png")); }
        }

        ///<summary>获取 video_rmvb 图片</summary>
        public static Bitmap resourcesimg_video_rmvb
        {
            // This image is index 9 in resourcesimg_video, right after rm.
            get { return FromFile(GetImagesPath("resourcesimg\\video\\rmvb.png")); }
        }

        ///<summary>获取 video_webm 图片</summary>
        public static Bitmap resourcesimg_video_webm
        {
            // This image is index 10 in resourcesimg_video.
            get { return FromFile(GetImagesPath("resourcesimg\\video\\webm.png")); }
        }

        ///<summary>获取 video_wmv 图片</summary>
        public static Bitmap resourcesimg_video_wmv
        {
            // This image is index 11, the last of the twelve entries in resourcesimg_video.
            get { return FromFile(GetImagesPath("resourcesimg\\video\\wmv.png")); }
        }

        ///<summary>获取 video 图片集合</summary>
        public static ImageList resourcesimg_video
        {
            // Reading this list reads the twelve video properties in array order, so it makes
            // twelve GetImagesPath and FromFile pairs and returns a new list each time.
            get
            {
                // Because the list is created here, two reads of resourcesimg_video never share
                // one ImageList.
                ImageList imglist = new ImageList();
                // Indexes follow the array: asf 0, avi 1, f4v 2, flv 3, mkv 4, mov 5, mp4 6, mpg
                // 7, rm 8, rmvb 9, webm 10, wmv 11. For example, a caller wanting mkv uses 4.
                imglist.Images.AddRange(new Image[] 
                {
                    DorlaTo.Common.Res.ImageResource.resourcesimg_video_asf,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_video_avi,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_video_f4v,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_video_flv,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_video_mkv,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_video_mov,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_video_mp4,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_video_mpg,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_video_rm,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_video_rmvb,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_video_webm,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_video_wmv,
                });
                // The caller owns the returned list and its twelve images.
                return imglist;
            }
        }

        ///<summary>获取 resourcesimg_asf 图片</summary>
        public static Bitmap resourcesimg_asf
        {
            // This file sits directly under resourcesimg with no subfolder, unlike
            // resourcesimg_video_asf. This image is index 0 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\asf.png")); }
        }

        ///<summary>获取 resourcesimg_avi 图片</summary>
        public static Bitmap resourcesimg_avi
        {
            // This image is index 1 in the resourcesimg list. Its path is resourcesimg\avi.png.
            get { return FromFile(GetImagesPath("resourcesimg\\avi.png")); }
        }

        ///<summary>获取 resourcesimg_bmp 图片</summary>
        public static Bitmap resourcesimg_bmp
        {
            // This image is index 2 in the resourcesimg list. It is a different file from
            // resourcesimg\pic\bmp.png.
            get { return FromFile(GetImagesPath("resourcesimg\\bmp.png")); }
        }

        ///<summary>获取 resourcesimg_doc1 图片</summary>
        public static Bitmap resourcesimg_doc1
        {
            // This image is index 3 in the resourcesimg list. The property name and the file name
            // both use doc1, as written.
            get { return FromFile(GetImagesPath("resourcesimg\\doc1.png")); }
        }

        ///<summary>获取 resourcesimg_docx 图片</summary>
        public static Bitmap resourcesimg_docx
        {
            // This image is index 4 in the resourcesimg list, right after doc1.
            get { return FromFile(GetImagesPath("resourcesimg\\docx.png")); }
        }

        ///<summary>获取 resourcesimg_exe 图片</summary>
        public static Bitmap resourcesimg_exe
        {
            // This image is index 5 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\exe.png")); }
        }

        ///<summary>获取 resourcesimg_f4v 图片</summary>
        public static Bitmap resourcesimg_f4v
        {
            // This image is index 6 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\f4v.png")); }
        }

        ///<summary>获取 resourcesimg_flac 图片</summary>
        public static Bitmap resourcesimg_flac
        {
            // This image is index 7 in the resourcesimg list. flac has no counterpart in the video
            // or pic subfolders.
            get { return FromFile(GetImagesPath("resourcesimg\\flac.png")); }
        }

        ///<summary>获取 resourcesimg_flv 图片</summary>
        public static Bitmap resourcesimg_flv
        {
            // This image is index 8 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\flv.png")); }
        }

        ///<summary>获取 resourcesimg_gif 图片</summary>
        public static Bitmap resourcesimg_gif
        {
            // This image is index 9 in the resourcesimg list. Its top-level path differs from
            // resourcesimg\pic\gif.png.
            get { return FromFile(GetImagesPath("resourcesimg\\gif.png")); }
        }

        ///<summary>获取 resourcesimg_jpeg 图片</summary>
        public static Bitmap resourcesimg_jpeg
        {
            // This image is index 10 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\jpeg.png")); }
        }

        ///<summary>获取 resourcesimg_jpg 图片</summary>
        public static Bitmap resourcesimg_jpg
        {
            // This image is index 11 in the resourcesimg list, right after jpeg.
            get { return FromFile(GetImagesPath("resourcesimg\\jpg.png")); }
        }

        ///<summary>获取 resourcesimg_m4a 图片</summary>
        public static Bitmap resourcesimg_m4a
        {
            // This image is index 12 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\m4a.png")); }
        }

        ///<summary>获取 resourcesimg_mid 图片</summary>
        public static Bitmap resourcesimg_mid
        {
            // This image is index 13 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\mid.png")); }
        }

        ///<summary>获取 resourcesimg_mkv 图片</summary>
        public static Bitmap resourcesimg_mkv
        {
            // This image is index 14 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\mkv.png")); }
        }

        ///<summary>获取 resourcesimg_mov 图片</summary>
        public static Bitmap resourcesimg_mov
        {
            // This image is index 15 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\mov.png")); }
        }

        ///<summary>获取 resourcesimg_mp3 图片</summary>
        public static Bitmap resourcesimg_mp3
        {
            // This image is index 16 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\mp3.png")); }
        }

        ///<summary>获取 resourcesimg_mp4 图片</summary>
        public static Bitmap resourcesimg_mp4
        {
            // This image is index 17 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\mp4.png")); }
        }

        ///<summary>获取 resourcesimg_mpg 图片</summary>
        public static Bitmap resourcesimg_mpg
        {
            // This image is index 18 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\mpg.png")); }
        }

        ///<summary>获取 resourcesimg_pdf 图片</summary>
        public static Bitmap resourcesimg_pdf
        {
            // This image is index 19 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\pdf.png")); }
        }

        ///<summary>获取 resourcesimg_png 图片</summary>
        public static Bitmap resourcesimg_png
        {
            // This image is index 20 in the resourcesimg list. The file is named png.png, and the
            // .png extension is written into the string itself.
            get { return FromFile(GetImagesPath("resourcesimg\\png.png")); }
        }

        ///<summary>获取 resourcesimg_ppt 图片</summary>
        public static Bitmap resourcesimg_ppt
        {
            // This image is index 21 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\ppt.png")); }
        }

        ///<summary>获取 resourcesimg_pptx 图片</summary>
        public static Bitmap resourcesimg_pptx
        {
            // This image is index 22 in the resourcesimg list, right after ppt.
            get { return FromFile(GetImagesPath("resourcesimg\\pptx.png")); }
        }

        ///<summary>获取 resourcesimg_rtf 图片</summary>
        public static Bitmap resourcesimg_rtf
        {
            // This image is index 23 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\rtf.png")); }
        }

        ///<summary>获取 resourcesimg_swf 图片</summary>
        public static Bitmap resourcesimg_swf
        {
            // This image is index 24 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\swf.png")); }
        }

        ///<summary>获取 resourcesimg_tif 图片</summary>
        public static Bitmap resourcesimg_tif
        {
            // This image is index 25 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\tif.png")); }
        }

        ///<summary>获取 resourcesimg_txt 图片</summary>
        public static Bitmap resourcesimg_txt
        {
            // This image is index 26 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\txt.png")); }
        }

        ///<summary>获取 resourcesimg_voc 图片</summary>
        public static Bitmap resourcesimg_voc
        {
            // This image is index 27 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\voc.png")); }
        }

        ///<summary>获取 resourcesimg_vsd 图片</summary>
        public static Bitmap resourcesimg_vsd
        {
            // This image is index 28 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\vsd.png")); }
        }

        ///<summary>获取 resourcesimg_wav 图片</summary>
        public static Bitmap resourcesimg_wav
        {
            // This image is index 29 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\wav.png")); }
        }

        ///<summary>获取 resourcesimg_webm 图片</summary>
        public static Bitmap resourcesimg_webm
        {
            // This image is index 30 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\webm.png")); }
        }

        ///<summary>获取 resourcesimg_wma 图片</summary>
        public static Bitmap resourcesimg_wma
        {
            // This image is index 31 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\wma.png")); }
        }

        ///<summary>获取 resourcesimg_wmv 图片</summary>
        public static Bitmap resourcesimg_wmv
        {
            // This image is index 32 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\wmv.png")); }
        }

        ///<summary>获取 resourcesimg_xls 图片</summary>
        public static Bitmap resourcesimg_xls
        {
            // This image is index 33 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\xls.png")); }
        }

        ///<summary>获取 resourcesimg_xlsx 图片</summary>
        public static Bitmap resourcesimg_xlsx
        {
            // This image is index 34 in the resourcesimg list, right after xls.
            get { return FromFile(GetImagesPath("resourcesimg\\xlsx.png")); }
        }

        ///<summary>获取 resourcesimg_xml 图片</summary>
        public static Bitmap resourcesimg_xml
        {
            // This image is index 35 in the resourcesimg list.
            get { return FromFile(GetImagesPath("resourcesimg\\xml.png")); }
        }

        ///<summary>获取 resourcesimg_xpt 图片</summary>
        public static Bitmap resourcesimg_xpt
        {
            // This image is index 36, the last of the thirty-seven entries in the resourcesimg
            // list.
            get { return FromFile(GetImagesPath("resourcesimg\\xpt.png")); }
        }

        ///<summary>获取 resourcesimg 图片集合</summary>
        public static ImageList resourcesimg
        {
            // Reading this list reads all thirty-seven top-level properties, so a single read
            // makes thirty-seven GetImagesPath and FromFile pairs. A caller that needs the list
            // often should keep the returned object rather than read it again.
            get
            {
                // A new list is made on each read, so a caller's changes to its own list do not
                // reach other callers.
                ImageList imglist = new ImageList();
                // Entries are in alphabetical order of their file names, from asf at 0 to xpt at
                // 36. For example, pdf is 19 and txt is 26, so a new entry placed alphabetically
                // shifts every later index.
                imglist.Images.AddRange(new Image[] 
                {
                    DorlaTo.Common.Res.ImageResource.resourcesimg_asf,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_avi,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_bmp,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_doc1,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_docx,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_exe,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_f4v,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_flac,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_flv,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_gif,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_jpeg,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_jpg,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_m4a,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_mid,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_mkv,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_mov,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_mp3,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_mp4,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_mpg,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_pdf,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_png,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_ppt,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_pptx,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_rtf,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_swf,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_tif,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_txt,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_voc,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_vsd,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_wav,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_webm,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_wma,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_wmv,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_xls,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_xlsx,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_xml,
                    DorlaTo.Common.Res.ImageResource.resourcesimg_xpt,
                });
                // The caller owns the returned list of thirty-seven images.
                return imglist;
            }
        }

        ///<summary>获取 resshowdlg_close_down 图片</summary>
        public static Bitmap resshowdlg_close_down
        {
            // Names in resshowdlg come in down, over and up variants. close_down is index 0 in the
            // resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\close_down.png")); }
        }

        ///<summary>获取 resshowdlg_close_over 图片</summary>
        public static Bitmap resshowdlg_close_over
        {
            // This image is index 1 in the resshowdlg list. It is the over variant between
            // close_down and close_up.
            get { return FromFile(GetImagesPath("resshowdlg\\close_over.png")); }
        }

        ///<summary>获取 resshowdlg_close_up 图片</summary>
        public static Bitmap resshowdlg_close_up
        {
            // This image is index 2 in the resshowdlg list, completing the close triple.
            get { return FromFile(GetImagesPath("resshowdlg\\close_up.png")); }
        }

        ///<summary>获取 resshowdlg_export_down 图片</summary>
        public static Bitmap resshowdlg_export_down
        {
            // The export triple starts at index 3. This image is export_down, index 3 in the
            // resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\export_down.png")); }
        }

        ///<summary>获取 resshowdlg_export_over 图片</summary>
        public static Bitmap resshowdlg_export_over
        {
            // This image is index 4 in the resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\export_over.png")); }
        }

        ///<summary>获取 resshowdlg_export_up 图片</summary>
        public static Bitmap resshowdlg_export_up
        {
            // This image is index 5 in the resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\export_up.png")); }
        }

        ///<summary>获取 resshowdlg_maximize_down 图片</summary>
        public static Bitmap resshowdlg_maximize_down
        {
            // This image is index 6 in the resshowdlg list. The maximize and max entries are
            // separate files and separate triples.
            get { return FromFile(GetImagesPath("resshowdlg\\maximize_down.png")); }
        }

        ///<summary>获取 resshowdlg_maximize_over 图片</summary>
        public static Bitmap resshowdlg_maximize_over
        {
            // This image is index 7 in the resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\maximize_over.png")); }
        }

        ///<summary>获取 resshowdlg_maximize_up 图片</summary>
        public static Bitmap resshowdlg_maximize_up
        {
            // This image is index 8 in the resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\maximize_up.png")); }
        }

        ///<summary>获取 resshowdlg_max_down 图片</summary>
        public static Bitmap resshowdlg_max_down
        {
            // The max triple starts at index 9. This image is max_down, index 9.
            get { return FromFile(GetImagesPath("resshowdlg\\max_down.png")); }
        }

        ///<summary>获取 resshowdlg_max_over 图片</summary>
        public static Bitmap resshowdlg_max_over
        {
            // This image is index 10 in the resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\max_over.png")); }
        }

        ///<summary>获取 resshowdlg_max_up 图片</summary>
        public static Bitmap resshowdlg_max_up
        {
            // This image is index 11 in the resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\max_up.png")); }
        }

        ///<summary>获取 resshowdlg_minimize_down 图片</summary>
        public static Bitmap resshowdlg_minimize_down
        {
            // This image is index 12 in the resshowdlg list. The minimize and mini entries are
            // separate triples, just like maximize and max.
            get { return FromFile(GetImagesPath("resshowdlg\\minimize_down.png")); }
        }

        ///<summary>获取 resshowdlg_minimize_over 图片</summary>
        public static Bitmap resshowdlg_minimize_over
        {
            // This image is index 13 in the resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\minimize_over.png")); }
        }

        ///<summary>获取 resshowdlg_minimize_up 图片</summary>
        public static Bitmap resshowdlg_minimize_up
        {
            // This image is index 14 in the resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\minimize_up.png")); }
        }

        ///<summary>获取 resshowdlg_mini_down 图片</summary>
        public static Bitmap resshowdlg_mini_down
        {
            // The mini triple starts at index 15. This image is mini_down, index 15.
            get { return FromFile(GetImagesPath("resshowdlg\\mini_down.png")); }
        }

        ///<summary>获取 resshowdlg_mini_over 图片</summary>
        public static Bitmap resshowdlg_mini_over
        {
            // This image is index 16 in the resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\mini_over.png")); }
        }

        ///<summary>获取 resshowdlg_mini_up 图片</summary>
        public static Bitmap resshowdlg_mini_up
        {
            // This image is index 17 in the resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\mini_up.png")); }
        }

        ///<summary>获取 resshowdlg_pause_down 图片</summary>
        public static Bitmap resshowdlg_pause_down
        {
            // The pause triple starts at index 18. This image is pause_down, index 18.
            get { return FromFile(GetImagesPath("resshowdlg\\pause_down.png")); }
        }

        ///<summary>获取 resshowdlg_pause_over 图片</summary>
        public static Bitmap resshowdlg_pause_over
        {
            // This image is index 19 in the resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\pause_over.png")); }
        }

        ///<summary>获取 resshowdlg_pause_up 图片</summary>
        public static Bitmap resshowdlg_pause_up
        {
            // This image is index 20 in the resshowdlg list. It is the last entry that fits the
            // three-per-group pattern.
            get { return FromFile(GetImagesPath("resshowdlg\\pause_up.png")); }
        }

        ///<summary>获取 resshowdlg_play_down 图片</summary>
        public static Bitmap resshowdlg_play_down
        {
            // This image is index 21 in the resshowdlg list. The play group has six entries, each
            // state followed by its 27 variant.
            get { return FromFile(GetImagesPath("resshowdlg\\play_down.png")); }
        }

        ///<summary>获取 resshowdlg_play_down27 图片</summary>
        public static Bitmap resshowdlg_play_down27
        {
            // This image is index 22 in the resshowdlg list. It is a separate file from play_down,
            // with 27 in both the name and the path.
            get { return FromFile(GetImagesPath("resshowdlg\\play_down27.png")); }
        }

        ///<summary>获取 resshowdlg_play_over 图片</summary>
        public static Bitmap resshowdlg_play_over
        {
            // This image is index 23 in the resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\play_over.png")); }
        }

        ///<summary>获取 resshowdlg_play_over27 图片</summary>
        public static Bitmap resshowdlg_play_over27
        {
            // This image is index 24 in the resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\play_over27.png")); }
        }

        ///<summary>获取 resshowdlg_play_up 图片</summary>
        public static Bitmap resshowdlg_play_up
        {
            // This image is index 25 in the resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\play_up.png")); }
        }

        ///<summary>获取 resshowdlg_play_up27 图片</summary>
        public static Bitmap resshowdlg_play_up27
        {
            // This image is index 26 in the resshowdlg list, ending the play group.
            get { return FromFile(GetImagesPath("resshowdlg\\play_up27.png")); }
        }

        ///<summary>获取 resshowdlg_speakerclose_up 图片</summary>
        public static Bitmap resshowdlg_speakerclose_up
        {
            // This image is index 27 in the resshowdlg list. It has only an up variant, so it
            // takes a single slot.
            get { return FromFile(GetImagesPath("resshowdlg\\speakerclose_up.png")); }
        }

        ///<summary>获取 resshowdlg_speaker_up 图片</summary>
        public static Bitmap resshowdlg_speaker_up
        {
            // This image is index 28 in the resshowdlg list. Like speakerclose, it has only an up
            // variant.
            get { return FromFile(GetImagesPath("resshowdlg\\speaker_up.png")); }
        }

        ///<summary>获取 resshowdlg_stop_down 图片</summary>
        public static Bitmap resshowdlg_stop_down
        {
            // The stop triple starts at index 29. This image is stop_down, index 29.
            get { return FromFile(GetImagesPath("resshowdlg\\stop_down.png")); }
        }

        ///<summary>获取 resshowdlg_stop_over 图片</summary>
        public static Bitmap resshowdlg_stop_over
        {
            // This image is index 30 in the resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\stop_over.png")); }
        }

        ///<summary>获取 resshowdlg_stop_up 图片</summary>
        public static Bitmap resshowdlg_stop_up
        {
            // This image is index 31, the last of the thirty-two entries in the resshowdlg list.
            get { return FromFile(GetImagesPath("resshowdlg\\stop_up.png")); }
        }

        ///<summary>获取 resshowdlg 图片集合</summary>
        public static ImageList resshowdlg
        {
            // Reading this list reads all thirty-two resshowdlg properties in array order and
            // returns a new list each time.
            get
            {
                // Each read makes its own ImageList, so the caller of each read owns that list.
                ImageList imglist = new ImageList();
                // For the first seven triples (close, export, maximize, max, minimize, mini,
                // pause), the index is 3 × group position plus 0 for down, 1 for over and 2 for
                // up. For example, pause is group 6, so pause_up is 6 × 3 + 2 = 20. From index 21
                // the play group of six breaks this pattern.
                imglist.Images.AddRange(new Image[] 
                {
                    DorlaTo.Common.Res.ImageResource.resshowdlg_close_down,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_close_over,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_close_up,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_export_down,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_export_over,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_export_up,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_maximize_down,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_maximize_over,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_maximize_up,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_max_down,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_max_over,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_max_up,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_minimize_down,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_minimize_over,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_minimize_up,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_mini_down,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_mini_over,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_mini_up,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_pause_down,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_pause_over,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_pause_up,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_play_down,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_play_down27,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_play_over,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_play_over27,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_play_up,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_play_up27,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_speakerclose_up,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_speaker_up,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_stop_down,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_stop_over,
                    DorlaTo.Common.Res.ImageResource.resshowdlg_stop_up,
                });
                // The caller gets all thirty-two images. Any shift in the array changes the index
                // that each button state maps to.
                return imglist;
            }
        }

        ///<summary>获取 schedule_toolbar_account 图片</summary>
        public static Bitmap schedule_toolbar_account
        {
            // This path adds a toolbar subfolder under schedule. This image is index 0 in the
            // schedule_toolbar list.
            get { return FromFile(GetImagesPath("schedule\\toolbar\\account.png")); }
        }

        ///<summary>获取 schedule_toolbar_classspace 图片</summary>
        public static Bitmap schedule_toolbar_classspace
        {
            // This image is index 1 in the schedule_toolbar list.
            get { return FromFile(GetImagesPath("schedule\\toolbar\\classspace.png")); }
        }

        ///<summary>获取 schedule_toolbar_close 图片</summary>
        public static Bitmap schedule_toolbar_close
        {
            // This image is index 2 in the schedule_toolbar list. Its file is
            // schedule\toolbar\close.png, not resshowdlg\close_up.png.
            get { return FromFile(GetImagesPath("schedule\\toolbar\\close.png")); }
        }

        ///<summary>获取 schedule_toolbar_download 图片</summary>
        public static Bitmap schedule_toolbar_download
        {
            // This image is index 3 in the schedule_toolbar list.
            get { return FromFile(GetImagesPath("schedule\\toolbar\\download.png")); }
        }

        ///<summary>获取 schedule_toolbar_down_bg 图片</summary>
        public static Bitmap schedule_toolbar_down_bg
        {
            // This image is index 4 in the schedule_toolbar list. It is a background entry placed
            // among the icons in alphabetical order.
            get { return FromFile(GetImagesPath("schedule\\toolbar\\down_bg.png")); }
        }

        ///<summary>获取 schedule_toolbar_homework 图片</summary>
        public static Bitmap schedule_toolbar_homework
        {
            // This image is index 5 in the schedule_toolbar list, because down_bg takes index 4.
            get { return FromFile(GetImagesPath("schedule\\toolbar\\homework.png")); }
        }

        ///<summary>获取 schedule_toolbar_line 图片</summary>
        public static Bitmap schedule_toolbar_line
        {
            // This image is index 6 in the schedule_toolbar list.
            get { return FromFile(GetImagesPath("schedule\\toolbar\\line.png")); }
        }

        ///<summary>获取 schedule_toolbar_message 图片</summary>
        public static Bitmap schedule_toolbar_message
        {
            // This image is index 7 in the schedule_toolbar list.
            get { return FromFile(GetImagesPath("schedule\\toolbar\\message.png")); }
        }

        ///<summary>获取 schedule_toolbar_open 图片</summary>
        public static Bitmap schedule_toolbar_open
        {
            // This image is index 8 in the schedule_toolbar list.
            get { return FromFile(GetImagesPath("schedule\\toolbar\\open.png")); }
        }

        ///<summary>获取 schedule_toolbar_over_bg 图片</summary>
        public static Bitmap schedule_toolbar_over_bg
        {
            // This image is index 9 in the schedule_toolbar list. It is the second background
            // entry in the list.
            get { return FromFile(GetImagesPath("schedule\\toolbar\\over_bg.png")); }
        }

        ///<summary>获取 schedule_toolbar_prepare_lessons 图片</summary>
        public static Bitmap schedule_toolbar_prepare_lessons
        {
            // This image is index 10 in the schedule_toolbar list. The file name keeps its
            // underscore: prepare_lessons.png.
            get { return FromFile(GetImagesPath("schedule\\toolbar\\prepare_lessons.png")); }
        }

        ///<summary>获取 schedule_toolbar_schoolteaching 图片</summary>
        public static Bitmap schedule_toolbar_schoolteaching
        {
            // This image is index 11 in the schedule_toolbar list.
            get { return FromFile(GetImagesPath("schedule\\toolbar\\schoolteaching.png")); }
        }

        ///<summary>获取 schedule_toolbar_teachingresource 图片</summary>
        public static Bitmap schedule_toolbar_teachingresource
        {
            // This image is index 12 in the schedule_toolbar list.
            get { return FromFile(GetImagesPath("schedule\\toolbar\\teachingresource.png")); }
        }

        ///<summary>获取 schedule_toolbar_testpaper 图片</summary>
        public static Bitmap schedule_toolbar_testpaper
        {
            // This image is index 13 in the schedule_toolbar list.
            get { return FromFile(GetImagesPath("schedule\\toolbar\\testpaper.png")); }
        }

        ///<summary>获取 schedule_toolbar_tools 图片</summary>
        public static Bitmap schedule_toolbar_tools
        {
            // This image is index 14 in the schedule_toolbar list.
            get { return FromFile(GetImagesPath("schedule\\toolbar\\tools.png")); }
        }

        ///<summary>获取 schedule_toolbar_ucbookmall 图片</summary>
        public static Bitmap schedule_toolbar_ucbookmall
        {
            // This image is index 15, the last of the sixteen entries in the schedule_toolbar
            // list.
            get { return FromFile(GetImagesPath("schedule\\toolbar\\ucbookmall.png")); }
        }

        ///<summary>获取 schedule_toolbar 图片集合</summary>
        public static ImageList schedule_toolbar
        {
            // Reading this list reads the sixteen toolbar properties and returns a new list, so
            // each read makes sixteen GetImagesPath and FromFile pairs.
            get
            {
                // A fresh ImageList is made here, so lists from separate reads are independent
                // objects.
                ImageList imglist = new ImageList();
                // The two background images sit at 4 and 9 between the icons, so the icon indexes
                // are not contiguous. For example, open is 8 and prepare_lessons is 10.
                imglist.Images.AddRange(new Image[] 
                {
                    DorlaTo.Common.Res.ImageResource.schedule_toolbar_account,
                    DorlaTo.Common.Res.ImageResource.schedule_toolbar_classspace,
                    DorlaTo.Common.Res.ImageResource.schedule_toolbar_close,
                    DorlaTo.Common.Res.ImageResource.schedule_toolbar_download,
                    DorlaTo.Common.Res.ImageResource.schedule_toolbar_down_bg,
                    DorlaTo.Common.Res.ImageResource.schedule_toolbar_homework,
                    DorlaTo.Common.Res.ImageResource.schedule_toolbar_line,
                    DorlaTo.Common.Res.ImageResource.schedule_toolbar_message,
                    DorlaTo.Common.Res.ImageResource.schedule_toolbar_open,
                    DorlaTo.Common.Res.ImageResource.schedule_toolbar_over_bg,
                    DorlaTo.Common.Res.ImageResource.schedule_toolbar_prepare_lessons,
                    DorlaTo.Common.Res.ImageResource.schedule_toolbar_schoolteaching,
                    DorlaTo.Common.Res.ImageResource.schedule_toolbar_teachingresource,
                    DorlaTo.Common.Res.ImageResource.schedule_toolbar_testpaper,
                    DorlaTo.Common.Res.ImageResource.schedule_toolbar_tools,
                    DorlaTo.Common.Res.ImageResource.schedule_toolbar_ucbookmall,
                });
                // The caller owns the returned list of sixteen images.
                return imglist;
            }
        }

        ///<summary>获取 schedule_add 图片</summary>
        public static Bitmap schedule_add
        {
            // Files from here on sit directly in the schedule folder. Each read calls
            // GetImagesPath and FromFile with no caching in the property.
            get { return FromFile(GetImagesPath("schedule\\add.png")); }
        }

        ///<summary>获取 schedule_addschedule_down 图片</summary>
        public static Bitmap schedule_addschedule_down
        {
            // The addschedule family uses the down, over and up suffixes, like the resshowdlg
            // buttons.
            get { return FromFile(GetImagesPath("schedule\\addschedule_down.png")); }
        }

        ///<summary>获取 schedule_addschedule_over 图片</summary>
        public static Bitmap schedule_addschedule_over
        {
            get { return FromFile(GetImagesPath("schedule\\addschedule_over.png")); }
        }

        ///<summary>获取 schedule_addschedule_up 图片</summary>
        public static Bitmap schedule_addschedule_up
        {
            get { return FromFile(GetImagesPath("schedule\\addschedule_up.png")); }
        }

        ///<summary>获取 schedule_add_down 图片</summary>
        public static Bitmap schedule_add_down
        {
            // schedule\add_down.png is a different file from schedule\addschedule_down.png, even
            // though the names share a prefix.
            get { return FromFile(GetImagesPath("schedule\\add_down.png")); }
        }

        ///<summary>获取 schedule_add_over 图片</summary>
        public static Bitmap schedule_add_over
        {
            get { return FromFile(GetImagesPath("schedule\\add_over.png")); }
        }

        ///<summary>获取 schedule_add_up 图片</summary>
        public static Bitmap schedule_add_up
        {
            get { return FromFile(GetImagesPath("schedule\\add_up.png")); }
        }

        ///<summary>获取 schedule_alert 图片</summary>
        public static Bitmap schedule_alert
        {
            // The path is schedule\alert.png, read fresh on every access.
            get { return FromFile(GetImagesPath("schedule\\alert.png")); }
        }

        ///<summary>获取 schedule_BookRef 图片</summary>
        public static Bitmap schedule_BookRef
        {
            // The file name keeps its capitals as written: BookRef.png. On a case-sensitive file
            // system, the case would have to match the file on disk.
            get { return FromFile(GetImagesPath("schedule\\BookRef.png")); }
        }

        ///<summary>获取 schedule_button_1 图片</summary>
        public static Bitmap schedule_button_1
        {
            // The button_1 family has a plain file plus down and over files, with no _up file.
            get { return FromFile(GetImagesPath("schedule\\button_1.png")); }
        }

        ///<summary>获取 schedule_button_1_down 图片</summary>
        public static Bitmap schedule_button_1_down
        {
            get { return FromFile(GetImagesPath("schedule\\button_1_down.png")); }
        }

        ///<summary>获取 schedule_button_1_over 图片</summary>
        public static Bitmap schedule_button_1_over
        {
            get { return FromFile(GetImagesPath("schedule\\button_1_over.png")); }
        }

        ///<summary>获取 schedule_button_2 图片</summary>
        public static Bitmap schedule_button_2
        {
            // The button_2 family mirrors button_1: a plain file plus down and over variants.
            get { return FromFile(GetImagesPath("schedule\\button_2.png")); }
        }

        ///<summary>获取 schedule_button_2_down 图片</summary>
        public static Bitmap schedule_button_2_down
        {
            get { return FromFile(GetImagesPath("schedule\\button_2_down.png")); }
        }

        ///<summary>获取 schedule_button_2_over 图片</summary>
        public static Bitmap schedule_button_2_over
        {
            get { return FromFile(GetImagesPath("schedule\\button_2_over.png")); }
        }

        ///<summary>获取 schedule_button__3_up 图片</summary>
        public static Bitmap schedule_button__3_up
        {
            // The double underscore appears in both the property name and the path, so renaming
            // one without the other would point at a different file.
            get { return FromFile(GetImagesPath("schedule\\button__3_up.png")); }
        }

        ///<summary>获取 schedule_button__window_no_down 图片</summary>
        public static Bitmap schedule_button__window_no_down
        {
            // The button__window_no family follows the down, over and up pattern, and keeps the
            // double underscore in its path.
            get { return FromFile(GetImagesPath("schedule\\button__window_no_down.png")); }
        }

        ///<summary>获取 schedule_button__window_no_over 图片</summary>
        public static Bitmap schedule_button__window_no_over
        {
            get { return FromFile(GetImagesPath("schedule\\button__window_no_over.png")); }
        }

        ///<summary>获取 schedule_button__window_no_up 图片</summary>
        public static Bitmap schedule_button__window_no_up
        {
            get { return FromFile(GetImagesPath("schedule\\button__window_no_up.png")); }
        }

        ///<summary>获取 schedule_button__window_yes_down 图片</summary>
        public static Bitmap schedule_button__window_yes_down
        {
            // The button__window_yes family uses the same three suffixes as button__window_no.
            get { return FromFile(GetImagesPath("schedule\\button__window_yes_down.png")); }
        }

        ///<summary>获取 schedule_button__window_yes_over 图片</summary>
        public static Bitmap schedule_button__window_yes_over
        {
            get { return FromFile(GetImagesPath("schedule\\button__window_yes_over.png")); }
        }

        ///<summary>获取 schedule_button__window_yes_up 图片</summary>
        public static Bitmap schedule_button__window_yes_up
        {
            get { return FromFile(GetImagesPath("schedule\\button__window_yes_up.png")); }
        }

        ///<summary>获取 schedule_center_bj 图片</summary>
        public static Bitmap schedule_center_bj
        {
            // This is the only path in this region that ends in .jpg. The extension is part of the
            // literal, so changing the file's format means editing this string.
            get { return FromFile(GetImagesPath("schedule\\center_bj.jpg")); }
        }

        ///<summary>获取 schedule_chinese 图片</summary>
        public static Bitmap schedule_chinese
        {
            // The path is schedule\chinese.png.
            get { return FromFile(GetImagesPath("schedule\\chinese.png")); }
        }

        ///<summary>获取 schedule_classmessage 图片</summary>
        public static Bitmap schedule_classmessage
        {
            get { return FromFile(GetImagesPath("schedule\\classmessage.png")); }
        }

        ///<summary>获取 schedule_CourseOprate 图片</summary>
        public static Bitmap schedule_CourseOprate
        {
            // The file name keeps its spelling and capitals as written: CourseOprate.png.
            get { return FromFile(GetImagesPath("schedule\\CourseOprate.png")); }
        }

        ///<summary>获取 schedule_CourseWare 图片</summary>
        public static Bitmap schedule_CourseWare
        {
            get { return FromFile(GetImagesPath("schedule\\CourseWare.png")); }
        }

        ///<summary>获取 schedule_DayCourseLog 图片</summary>
        public static Bitmap schedule_DayCourseLog
        {
            // The path is schedule\DayCourseLog.png, with the capitals kept as written.
            get { return FromFile(GetImagesPath("schedule\\DayCourseLog.png")); }
        }

        ///<summary>获取 schedule_del 图片</summary>
        public static Bitmap schedule_del
        {
            // del.png is a separate file from the del_down, del_over and del_up variants that
            // follow.
            get { return FromFile(GetImagesPath("schedule\\del.png")); }
        }

        ///<summary>获取 schedule_del_down 图片</summary>
        public static Bitmap schedule_del_down
        {
            get { return FromFile(GetImagesPath("schedule\\del_down.png")); }
        }

        ///<summary>获取 schedule_del_over 图片</summary>
        public static Bitmap schedule_del_over
        {
            get { return FromFile(GetImagesPath("schedule\\del_over.png")); }
        }

        ///<summary>获取 schedule_del_up 图片</summary>
        public static Bitmap schedule_del_up
        {
            get { return FromFile(GetImagesPath("schedule\\del_up.png")); }
        }

        ///<summary>获取 schedule_empty 图片</summary>
        public static Bitmap schedule_empty
        {
            // The path is schedule\empty.png. The name is a file name here, not an empty value.
            get { return FromFile(GetImagesPath("schedule\\empty.png")); }
        }

        ///<summary>获取 schedule_goshop_down 图片</summary>
        public static Bitmap schedule_goshop_down
        {
            // The goshop family uses the down, over and up suffixes.
            get { return FromFile(GetImagesPath("schedule\\goshop_down.png")); }
        }

        ///<summary>获取 schedule_goshop_over 图片</summary>
        public static Bitmap schedule_goshop_over
        {
            get { return FromFile(GetImagesPath("schedule\\goshop_over.png")); }
        }

        ///<summary>获取 schedule_goshop_up 图片</summary>
        public static Bitmap schedule_goshop_up
        {
            get { return FromFile(GetImagesPath("schedule\\goshop_up.png")); }
        }

        ///<summary>获取 schedule_heard_bj 图片</summary>
        public static Bitmap schedule_heard_bj
        {
            // The path keeps the name heard_bj exactly as written.
            get { return FromFile(GetImagesPath("schedule\\heard_bj.png")); }
        }

        ///<summary>获取 schedule_HomeWorkRef 图片</summary>
        public static Bitmap schedule_HomeWorkRef
        {
            get { return FromFile(GetImagesPath("schedule\\HomeWorkRef.png")); }
        }

        ///<summary>获取 schedule_LaterMsg 图片</summary>
        public static Bitmap schedule_LaterMsg
        {
            get { return FromFile(GetImagesPath("schedule\\LaterMsg.png")); }
        }

        ///<summary>获取 schedule_laterread 图片</summary>
        public static Bitmap schedule_laterread
        {
            get { return FromFile(GetImagesPath("schedule\\laterread.png")); }
        }

        ///<summary>获取 schedule_lc_kechengbiao 图片</summary>
        public static Bitmap schedule_lc_kechengbiao
        {
            // The path keeps the name lc_kechengbiao as written. It is a separate file from
            // Line_kechengbiao.
            get { return FromFile(GetImagesPath("schedule\\lc_kechengbiao.png")); }
        }

        ///<summary>获取 schedule_left_1 图片</summary>
        public static Bitmap schedule_left_1
        {
            get { return FromFile(GetImagesPath("schedule\\left_1.png")); }
        }

        ///<summary>获取 schedule_Line_kechengbiao 图片</summary>
        public static Bitmap schedule_Line_kechengbiao
        {
            // Line_kechengbiao.png begins with a capital L, unlike lc_kechengbiao.png.
            get { return FromFile(GetImagesPath("schedule\\Line_kechengbiao.png")); }
        }

        ///<summary>获取 schedule_math 图片</summary>
        public static Bitmap schedule_math
        {
            get { return FromFile(GetImagesPath("schedule\\math.png")); }
        }

        ///<summary>获取 schedule_menudelete 图片</summary>
        public static Bitmap schedule_menudelete
        {
            get { return FromFile(GetImagesPath("schedule\\menudelete.png")); }
        }

        ///<summary>获取 schedule_MsgImg 图片</summary>
        public static Bitmap schedule_MsgImg
        {
            get { return FromFile(GetImagesPath("schedule\\MsgImg.png")); }
        }

        ///<summary>获取 schedule_MyHomework 图片</summary>
        public static Bitmap schedule_MyHomework
        {
            get { return FromFile(GetImagesPath("schedule\\MyHomework.png")); }
        }

        ///<summary>获取 schedule_noreadrecord 图片</summary>
        public static Bitmap schedule_noreadrecord
        {
            // The path is schedule\noreadrecord.png.
            get { return FromFile(GetImagesPath("schedule\\noreadrecord.png")); }
        }

        ///<summary>获取 schedule_noschedule 图片</summary>
        public static Bitmap schedule_noschedule
        {
            // The path is schedule\noschedule.png.
            get { return FromFile(GetImagesPath("schedule\\noschedule.png")); }
        }

        ///<summary>获取 schedule_pic_1 图片</summary>
        public static Bitmap schedule_pic_1
        {
            // pic_1 and pic_2 are separate files in the schedule folder, not the resourcesimg\pic
            // subfolder.
            get { return FromFile(GetImagesPath("schedule\\pic_1.png")); }
        }

        ///<summary>获取 schedule_pic_2 图片</summary>
        public static Bitmap schedule_pic_2
        {
            get { return FromFile(GetImagesPath("schedule\\pic_2.png")); }
        }

        ///<summary>获取 schedule_right_1 图片</summary>
        public static Bitmap schedule_right_1
        {
            get { return FromFile(GetImagesPath("schedule\\right_1.png")); }
        }

        ///<summary>获取 schedule_set_down 图片</summary>
        public static Bitmap schedule_set_down
        {
            // The set family uses set_normal where other families use an _up suffix, so code that
            // builds names from a state suffix would not find set_up.
            get { return FromFile(GetImagesPath("schedule\\set_down.png")); }
        }

        ///<summary>获取 schedule_set_normal 图片</summary>
        public static Bitmap schedule_set_normal
        {
            // This is the resting-state file for set, named normal rather than up.
            get { return FromFile(GetImagesPath("schedule\\set_normal.png")); }
        }

        ///<summary>获取 schedule_set_over 图片</summary>
        public static Bitmap schedule_set_over
        {
            get { return FromFile(GetImagesPath("schedule\\set_over.png")); }
        }

        ///<summary>获取 schedule_Smile_lc 图片</summary>
        public static Bitmap schedule_Smile_lc
        {
            get { return FromFile(GetImagesPath("schedule\\Smile_lc.png")); }
        }

        ///<summary>获取 schedule_teaching 图片</summary>
        public static Bitmap schedule_teaching
        {
            // teaching.png is a separate file from the teaching_down, teaching_over and
            // teaching_up variants below.
            get { return FromFile(GetImagesPath("schedule\\teaching.png")); }
        }

        ///<summary>获取 schedule_teaching_down 图片</summary>
        public static Bitmap schedule_teaching_down
        {
            get { return FromFile(GetImagesPath("schedule\\teaching_down.png")); }
        }

        ///<summary>获取 schedule_teaching_over 图片</summary>
        public static Bitmap schedule_teaching_over
        {
            get { return FromFile(GetImagesPath("schedule\\teaching_over.png")); }
        }

        ///<summary>获取 schedule_teaching_up 图片</summary>
        public static Bitmap schedule_teaching_up
        {
            // Like every getter in this region, it makes one GetImagesPath call and one FromFile
            // call per read and keeps nothing between reads.
            get { return FromFile(GetImagesPath("schedule\\teaching_up.png")); }
        }
        #endregion
    }
}
