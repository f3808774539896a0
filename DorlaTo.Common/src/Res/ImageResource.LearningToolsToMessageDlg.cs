/*
 * Maps fixed relative image paths under the learningTools, massageBigDlg and massageDlg folders to
 * static Bitmap properties. Each getter passes its path to GetImagesPath, hands the result to
 * FromFile and casts what comes back to Bitmap. Nothing is cached, so every read repeats the load.
 * The ImageList properties read a group of these Bitmap properties in turn and add them with
 * AddRange, so a getter's position in its array literal is the index callers use in that list.
 * Each read of an ImageList getter builds a new list and reloads every member image, so repeated
 * reads pay that cost again and return separate instances.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace DorlaTo.Common.Res
{
    public partial class ImageResource
    {
        /// <summary>
        /// Index 6 of learningTools_Drawtool. Indices 0 and 1 hold the two idb_ydf entries, and the
        /// numbered 绘图工具 images fill indices 2 through 13 in numeric order, so _01 is at 2 and _05
        /// lands at 6.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_Drawtool_绘图工具_05
        {
            // The getter has no backing field, so two reads of this property make two separate
            // calls to FromFile rather than sharing one loaded image.
            get
            {
                // The explicit cast throws InvalidCastException at run time if the object FromFile
                // returns is not a Bitmap. The verbatim @ string keeps the backslash literal, and
                // this relative path reaches FromFile only through whatever GetImagesPath returns
                // for it.
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\Drawtool\绘图工具_05.bmp"));
            }
        }

        /// <summary>
        /// Index 7 of learningTools_Drawtool. Renumbering or renaming this file means changing both
        /// the path string below and, if the order changes, every caller that addresses the list by
        /// index.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_Drawtool_绘图工具_06
        {
            get
            {
                // This class keeps no reference to the returned bitmap, so releasing it is left to
                // whoever read the property.
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\Drawtool\绘图工具_06.bmp"));
            }
        }

        /// <summary>
        /// Index 8 of learningTools_Drawtool, one after _06. The numeric suffix and the list index
        /// differ by a constant offset of 1 only because the two idb_ydf images come first.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_Drawtool_绘图工具_07
        {
            get
            {
                // The file name's numeric suffix is zero-padded to two digits, and the path must
                // match the name on disk exactly as written here.
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\Drawtool\绘图工具_07.bmp"));
            }
        }

        /// <summary>
        /// Index 9 of learningTools_Drawtool.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_Drawtool_绘图工具_08
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\Drawtool\绘图工具_08.bmp"));
            }
        }

        /// <summary>
        /// Index 10 of learningTools_Drawtool. Worked example: _09 is the ninth numbered image, and
        /// with the two leading idb_ydf entries it sits at 9 + 2 − 1 = 10.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_Drawtool_绘图工具_09
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\Drawtool\绘图工具_09.bmp"));
            }
        }

        /// <summary>
        /// Index 11 of learningTools_Drawtool.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_Drawtool_绘图工具_10
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\Drawtool\绘图工具_10.bmp"));
            }
        }

        /// <summary>
        /// Index 12 of learningTools_Drawtool.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_Drawtool_绘图工具_11
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\Drawtool\绘图工具_11.bmp"));
            }
        }

        /// <summary>
        /// Index 13 of learningTools_Drawtool, the last of the numbered images.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_Drawtool_绘图工具_12
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\Drawtool\绘图工具_12.bmp"));
            }
        }

        /// <summary>
        /// The final Drawtool entry, at index 14. Appending a new image after it leaves existing
        /// indices intact, while inserting one earlier in the array shifts every later index by
        /// one.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_Drawtool_绘图工具_ok
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\Drawtool\绘图工具_ok.bmp"));
            }
        }

        /// <summary>
        /// Builds a new ImageList of 15 images on each read: idb_ydf_line_arrow and
        /// idb_ydf_line_style at 0 and 1, the twelve numbered images at 2 to 13, and the ok image
        /// at 14. This getter keeps no reference to the list, so disposing it is the caller's job.
        /// </summary>
        public static System.Windows.Forms.ImageList learningTools_Drawtool
        {
            get
            {
                // No ImageSize or ColorDepth is assigned, so the list keeps the ImageList
                // defaults, including a 16 by 16 pixel image size.
                System.Windows.Forms.ImageList imgList = new System.Windows.Forms.ImageList();
                // AddRange appends in array order, and that order fixes every index. Each element
                // expression calls a property getter, so all fifteen files are loaded here before
                // the list is returned.
                imgList.Images.AddRange(new System.Drawing.Image[]{
					learningTools_Drawtool_idb_ydf_line_arrow,
					learningTools_Drawtool_idb_ydf_line_style,
					learningTools_Drawtool_绘图工具_01,
					learningTools_Drawtool_绘图工具_02,
					learningTools_Drawtool_绘图工具_03,
					learningTools_Drawtool_绘图工具_04,
					learningTools_Drawtool_绘图工具_05,
					learningTools_Drawtool_绘图工具_06,
					learningTools_Drawtool_绘图工具_07,
					learningTools_Drawtool_绘图工具_08,
					learningTools_Drawtool_绘图工具_09,
					learningTools_Drawtool_绘图工具_10,
					learningTools_Drawtool_绘图工具_11,
					learningTools_Drawtool_绘图工具_12,
					learningTools_Drawtool_绘图工具_ok});
                return imgList;
            }
        }

        /// <summary>
        /// Index 0 of learningTools_PhysicalModel. That list follows the order of the properties in
        /// this file, from 万用表 at 0 to 验电器 at 25.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_万用表
        {
            get
            {
                // This file is a .bmp, while several PhysicalModel neighbours name .emf files.
                // Each path carries its own extension, so changing a file's format on disk also
                // means editing its string here.
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\万用表.bmp"));
            }
        }

        /// <summary>
        /// Index 1 of learningTools_PhysicalModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_伏特表
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\伏特表.bmp"));
            }
        }

        /// <summary>
        /// Index 2 of learningTools_PhysicalModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_半圆导体球
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\半圆导体球.bmp"));
            }
        }

        /// <summary>
        /// Index 3 of learningTools_PhysicalModel. The path below ends in .emf, and like every
        /// other property it still passes the result of FromFile through the Bitmap cast.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_坩埚钳
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\坩埚钳.emf"));
            }
        }

        /// <summary>
        /// Index 4 of learningTools_PhysicalModel, with an .emf path.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_天平
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\天平.emf"));
            }
        }

        /// <summary>
        /// Index 5 of learningTools_PhysicalModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_安培表
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\安培表.bmp"));
            }
        }

        /// <summary>
        /// Index 6 of learningTools_PhysicalModel, with an .emf path.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_导体球
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\导体球.emf"));
            }
        }

        /// <summary>
        /// Index 7 of learningTools_PhysicalModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_开关
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\开关.bmp"));
            }
        }

        /// <summary>
        /// Index 8 of learningTools_PhysicalModel, with an .emf path.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_弹簧秤
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\弹簧秤.emf"));
            }
        }

        /// <summary>
        /// Index 9 of learningTools_PhysicalModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_感应线圈
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\感应线圈.bmp"));
            }
        }

        /// <summary>
        /// Index 10 of learningTools_PhysicalModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_打点计时器
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\打点计时器.bmp"));
            }
        }

        /// <summary>
        /// Index 11 of learningTools_PhysicalModel, with an .emf path.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_法拉第圆筒
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\法拉第圆筒.emf"));
            }
        }

        /// <summary>
        /// Index 12 of learningTools_PhysicalModel, with an .emf path.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_游标卡尺
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\游标卡尺.emf"));
            }
        }

        /// <summary>
        /// Index 13 of learningTools_PhysicalModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_滑动变阻
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\滑动变阻.bmp"));
            }
        }

        /// <summary>
        /// Index 14 of learningTools_PhysicalModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_灯炮
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\灯炮.bmp"));
            }
        }

        /// <summary>
        /// Index 15 of learningTools_PhysicalModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_球
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\球.bmp"));
            }
        }

        /// <summary>
        /// Index 16 of learningTools_PhysicalModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_电度表
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\电度表.bmp"));
            }
        }

        public static System.Drawing.Bitmap learningTools_PhysicalModel_电流表
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\电流表.bmp"));
            }
        }

        /// <summary>
        /// Index 18 of learningTools_PhysicalModel. 电源1 follows directly at 19, so the two are told
        /// apart only by their index and path.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_电源
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\电源.bmp"));
            }
        }

        /// <summary>
        /// Index 19 of learningTools_PhysicalModel. Its file name differs from 电源 only by the
        /// trailing 1, so a typo in either path string loads the other image or a missing file.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_电源1
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\电源1.bmp"));
            }
        }

        /// <summary>
        /// Index 20 of learningTools_PhysicalModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_电灯
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\电灯.bmp"));
            }
        }

        /// <summary>
        /// Index 21 of learningTools_PhysicalModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_电阻箱
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\电阻箱.bmp"));
            }
        }

        /// <summary>
        /// Index 22 of learningTools_PhysicalModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_示教表
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\示教表.bmp"));
            }
        }

        /// <summary>
        /// Index 23 of learningTools_PhysicalModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_秒表
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\秒表.bmp"));
            }
        }

        /// <summary>
        /// Index 24 of learningTools_PhysicalModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_钩
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\钩.bmp"));
            }
        }

        /// <summary>
        /// Index 25 of learningTools_PhysicalModel, the last entry, with an .emf path.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_PhysicalModel_验电器
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\PhysicalModel\验电器.emf"));
            }
        }

        /// <summary>
        /// Returns a new 26-image ImageList on every read, indexed 0 to 25 in the order of the
        /// array below. Reading it loads all 26 files, .bmp and .emf alike, through their
        /// individual getters.
        /// </summary>
        public static System.Windows.Forms.ImageList learningTools_PhysicalModel
        {
            get
            {
                System.Windows.Forms.ImageList imgList = new System.Windows.Forms.ImageList();
                // Keep this array in step with the properties above. Dropping an entry here
                // removes the image from the list and shifts every later index down by one, while
                // the standalone property keeps working.
                imgList.Images.AddRange(new System.Drawing.Image[]{
					learningTools_PhysicalModel_万用表,
					learningTools_PhysicalModel_伏特表,
					learningTools_PhysicalModel_半圆导体球,
					learningTools_PhysicalModel_坩埚钳,
					learningTools_PhysicalModel_天平,
					learningTools_PhysicalModel_安培表,
					learningTools_PhysicalModel_导体球,
					learningTools_PhysicalModel_开关,
					learningTools_PhysicalModel_弹簧秤,
					learningTools_PhysicalModel_感应线圈,
					learningTools_PhysicalModel_打点计时器,
					learningTools_PhysicalModel_法拉第圆筒,
					learningTools_PhysicalModel_游标卡尺,
					learningTools_PhysicalModel_滑动变阻,
					learningTools_PhysicalModel_灯炮,
					learningTools_PhysicalModel_球,
					learningTools_PhysicalModel_电度表,
					learningTools_PhysicalModel_电流表,
					learningTools_PhysicalModel_电源,
					learningTools_PhysicalModel_电源1,
					learningTools_PhysicalModel_电灯,
					learningTools_PhysicalModel_电阻箱,
					learningTools_PhysicalModel_示教表,
					learningTools_PhysicalModel_秒表,
					learningTools_PhysicalModel_钩,
					learningTools_PhysicalModel_验电器});
                return imgList;
            }
        }

        /// <summary>
        /// Index 0 of learningTools_sharpModel. That list is ordered as text, not as numbers, so 1
        /// is followed by 10 to 14 before 2 appears.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_sharpModel_1
        {
            get
            {
                // The sharpModel images are .png files named only by a number, so the number in
                // the path is the sole link between this property and its file.
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\sharpModel\1.png"));
            }
        }

        /// <summary>
        /// Index 1 of learningTools_sharpModel, not index 9. Worked example: the array runs 1, 10,
        /// 11, 12, 13, 14, 2, so 10.png sits second.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_sharpModel_10
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\sharpModel\10.png"));
            }
        }

        /// <summary>
        /// Index 2 of learningTools_sharpModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_sharpModel_11
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\sharpModel\11.png"));
            }
        }

        /// <summary>
        /// Index 3 of learningTools_sharpModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_sharpModel_12
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\sharpModel\12.png"));
            }
        }

        /// <summary>
        /// Index 4 of learningTools_sharpModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_sharpModel_13
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\sharpModel\13.png"));
            }
        }

        /// <summary>
        /// Index 5 of learningTools_sharpModel, the last of the two-digit names.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_sharpModel_14
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\sharpModel\14.png"));
            }
        }

        /// <summary>
        /// Index 6 of learningTools_sharpModel. The single-digit names 2 through 9 follow the
        /// two-digit block, so file n maps to index n + 4 here, giving 2 → 6.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_sharpModel_2
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\sharpModel\2.png"));
            }
        }

        /// <summary>
        /// Index 7 of learningTools_sharpModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_sharpModel_3
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\sharpModel\3.png"));
            }
        }

        /// <summary>
        /// Index 8 of learningTools_sharpModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_sharpModel_4
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\sharpModel\4.png"));
            }
        }

        /// <summary>
        /// Index 9 of learningTools_sharpModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_sharpModel_5
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\sharpModel\5.png"));
            }
        }

        /// <summary>
        /// Index 10 of learningTools_sharpModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_sharpModel_6
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\sharpModel\6.png"));
            }
        }

        /// <summary>
        /// Index 11 of learningTools_sharpModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_sharpModel_7
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\sharpModel\7.png"));
            }
        }

        /// <summary>
        /// Index 12 of learningTools_sharpModel.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_sharpModel_8
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\sharpModel\8.png"));
            }
        }

        /// <summary>
        /// Index 13 of learningTools_sharpModel, the last entry. Following the n + 4 rule, 9 → 13.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_sharpModel_9
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\sharpModel\9.png"));
            }
        }

        /// <summary>
        /// Builds a new 14-image ImageList per read. A caller that wants file n.png must use the
        /// index given by the array's text order, not n − 1.
        /// </summary>
        public static System.Windows.Forms.ImageList learningTools_sharpModel
        {
            get
            {
                System.Windows.Forms.ImageList imgList = new System.Windows.Forms.ImageList();
                // Reordering this array into numeric order would move the images behind indices 1
                // through 13 and change what existing callers display.
                imgList.Images.AddRange(new System.Drawing.Image[]{
					learningTools_sharpModel_1,
					learningTools_sharpModel_10,
					learningTools_sharpModel_11,
					learningTools_sharpModel_12,
					learningTools_sharpModel_13,
					learningTools_sharpModel_14,
					learningTools_sharpModel_2,
					learningTools_sharpModel_3,
					learningTools_sharpModel_4,
					learningTools_sharpModel_5,
					learningTools_sharpModel_6,
					learningTools_sharpModel_7,
					learningTools_sharpModel_8,
					learningTools_sharpModel_9});
                return imgList;
            }
        }

        /// <summary>
        /// Index 0 of learningTools_toolbar. Each button group lists its down, over and up images
        /// in that order, so back_fz fills indices 0 to 2.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_back_fz_down
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\back_fz_down.png"));
            }
        }

        /// <summary>
        /// Index 1 of learningTools_toolbar.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_back_fz_over
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\back_fz_over.png"));
            }
        }

        /// <summary>
        /// Index 2 of learningTools_toolbar.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_back_fz_up
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\back_fz_up.png"));
            }
        }

        /// <summary>
        /// Index 3 of learningTools_toolbar, the first of the back_xz down, over and up trio at 3
        /// to 5.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_back_xz_down
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\back_xz_down.png"));
            }
        }

        /// <summary>
        /// Index 4 of learningTools_toolbar.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_back_xz_over
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\back_xz_over.png"));
            }
        }

        /// <summary>
        /// Index 5 of learningTools_toolbar.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_back_xz_up
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\back_xz_up.png"));
            }
        }

        /// <summary>
        /// Index 6 of learningTools_toolbar. Unlike the back and next groups, close has a single
        /// image with no down, over or up variants.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_close
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\close.png"));
            }
        }

        /// <summary>
        /// Index 7 of learningTools_toolbar. drawbg1 to drawbg5 occupy 7 to 11 consecutively, so
        /// drawbgN sits at N + 6.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_drawbg1
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\drawbg1.png"));
            }
        }

        /// <summary>
        /// Index 8 of learningTools_toolbar.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_drawbg2
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\drawbg2.png"));
            }
        }

        /// <summary>
        /// Index 9 of learningTools_toolbar.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_drawbg3
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\drawbg3.png"));
            }
        }

        /// <summary>
        /// Index 10 of learningTools_toolbar.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_drawbg4
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\drawbg4.png"));
            }
        }

        /// <summary>
        /// Index 11 of learningTools_toolbar.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_drawbg5
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\drawbg5.png"));
            }
        }

        /// <summary>
        /// Index 12 of learningTools_toolbar.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_extend
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\extend.png"));
            }
        }

        /// <summary>
        /// Index 13 of learningTools_toolbar. Only an xz trio exists for next, at 13 to 15, while
        /// back has both fz and xz trios.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_next_xz_down
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\next_xz_down.png"));
            }
        }

        /// <summary>
        /// Index 14 of learningTools_toolbar.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_next_xz_over
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\next_xz_over.png"));
            }
        }

        /// <summary>
        /// Index 15 of learningTools_toolbar.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_next_xz_up
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\next_xz_up.png"));
            }
        }

        /// <summary>
        /// Index 16 of learningTools_toolbar. pin_h and pin_t are the final pair, at 16 and 17.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_pin_h
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\pin_h.png"));
            }
        }

        /// <summary>
        /// Index 17 of learningTools_toolbar, the last entry.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_toolbar_pin_t
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\toolbar\pin_t.png"));
            }
        }

        /// <summary>
        /// Builds a new 18-image ImageList per read. Adding a state image to one button group in
        /// the middle of the array shifts the indices of every later group.
        /// </summary>
        public static System.Windows.Forms.ImageList learningTools_toolbar
        {
            get
            {
                System.Windows.Forms.ImageList imgList = new System.Windows.Forms.ImageList();
                imgList.Images.AddRange(new System.Drawing.Image[]{
					learningTools_toolbar_back_fz_down,
					learningTools_toolbar_back_fz_over,
					learningTools_toolbar_back_fz_up,
					learningTools_toolbar_back_xz_down,
					learningTools_toolbar_back_xz_over,
					learningTools_toolbar_back_xz_up,
					learningTools_toolbar_close,
					learningTools_toolbar_drawbg1,
					learningTools_toolbar_drawbg2,
					learningTools_toolbar_drawbg3,
					learningTools_toolbar_drawbg4,
					learningTools_toolbar_drawbg5,
					learningTools_toolbar_extend,
					learningTools_toolbar_next_xz_down,
					learningTools_toolbar_next_xz_over,
					learningTools_toolbar_next_xz_up,
					learningTools_toolbar_pin_h,
					learningTools_toolbar_pin_t});
                return imgList;
            }
        }

        /// <summary>
        /// Index 0 of the learningTools list. Its ten Equation images fill indices 0 to 9, in the
        /// same order as the properties here.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_EquationArrow
        {
            get
            {
                // These top-level learningTools images sit directly in the learningTools folder
                // rather than a subfolder, so the path has a single backslash.
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\EquationArrow.bmp"));
            }
        }

        /// <summary>
        /// Index 1 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_EquationBracket
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\EquationBracket.bmp"));
            }
        }

        /// <summary>
        /// Index 2 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_EquationFraction
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\EquationFraction.bmp"));
            }
        }

        /// <summary>
        /// Index 3 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_EquationIntegral
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\EquationIntegral.bmp"));
            }
        }

        /// <summary>
        /// Index 4 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_EquationLine
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\EquationLine.bmp"));
            }
        }

        /// <summary>
        /// Index 5 of learningTools. The property name and the file name share the spelling Metrix,
        /// and the path must keep matching the file on disk.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_EquationMetrix
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\EquationMetrix.bmp"));
            }
        }

        /// <summary>
        /// Index 6 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_EquationMulti
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\EquationMulti.bmp"));
            }
        }

        /// <summary>
        /// Index 7 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_EquationScript
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\EquationScript.bmp"));
            }
        }

        /// <summary>
        /// Index 8 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_EquationSum
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\EquationSum.bmp"));
            }
        }

        /// <summary>
        /// Index 9 of learningTools, the last Equation image.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_EquationToolBar
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\EquationToolBar.bmp"));
            }
        }

        /// <summary>
        /// Index 10 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_chembar
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_chembar.bmp"));
            }
        }

        /// <summary>
        /// Index 11 of learningTools. The chemdraw images follow text order, so 0 is followed by
        /// 10_ext, 11_ext and 12_ext at 12 to 14 before 1_ext at 15.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_chemdraw_0
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_chemdraw_0.bmp"));
            }
        }

        /// <summary>
        /// Index 12 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_chemdraw_10_ext
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_chemdraw_10_ext.bmp"));
            }
        }

        /// <summary>
        /// Index 13 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_chemdraw_11_ext
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_chemdraw_11_ext.bmp"));
            }
        }

        /// <summary>
        /// Index 14 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_chemdraw_12_ext
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_chemdraw_12_ext.bmp"));
            }
        }

        /// <summary>
        /// Index 15 of learningTools. Worked example: chemdraw n_ext for n from 1 to 9 sits at n +
        /// 14, so 1_ext → 15 and 9_ext → 23.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_chemdraw_1_ext
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_chemdraw_1_ext.bmp"));
            }
        }

        /// <summary>
        /// Index 16 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_chemdraw_2_ext
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_chemdraw_2_ext.bmp"));
            }
        }

        /// <summary>
        /// Index 17 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_chemdraw_3_ext
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_chemdraw_3_ext.bmp"));
            }
        }

        /// <summary>
        /// Index 18 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_chemdraw_4_ext
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_chemdraw_4_ext.bmp"));
            }
        }

        /// <summary>
        /// Index 19 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_chemdraw_5_ext
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_chemdraw_5_ext.bmp"));
            }
        }

        /// <summary>
        /// Index 20 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_chemdraw_6_ext
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_chemdraw_6_ext.bmp"));
            }
        }

        /// <summary>
        /// Index 21 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_chemdraw_7_ext
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_chemdraw_7_ext.bmp"));
            }
        }

        /// <summary>
        /// Index 22 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_chemdraw_8_ext
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_chemdraw_8_ext.bmp"));
            }
        }

        /// <summary>
        /// Index 23 of learningTools, the last chemdraw image.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_chemdraw_9_ext
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_chemdraw_9_ext.bmp"));
            }
        }

        /// <summary>
        /// Index 24 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_jxjh_graph
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_jxjh_graph.bmp"));
            }
        }

        /// <summary>
        /// Index 25 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_textstyle
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_textstyle.bmp"));
            }
        }

        /// <summary>
        /// Index 26 of learningTools. The seven idr_ydf_graph images fill 26 to 32 in the order of
        /// the properties here.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_ydf_graph_chy
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_ydf_graph_chy.bmp"));
            }
        }

        /// <summary>
        /// Index 27 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_ydf_graph_chy_cell
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_ydf_graph_chy_cell.bmp"));
            }
        }

        /// <summary>
        /// Index 28 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_ydf_graph_linkline
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_ydf_graph_linkline.bmp"));
            }
        }

        /// <summary>
        /// Index 29 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_ydf_graph_ph_el
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_ydf_graph_ph_el.bmp"));
            }
        }

        /// <summary>
        /// Index 30 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_ydf_graph_ph_pow
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_ydf_graph_ph_pow.bmp"));
            }
        }

        /// <summary>
        /// Index 31 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_ydf_graph_ph_ray
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_ydf_graph_ph_ray.bmp"));
            }
        }

        /// <summary>
        /// Index 32 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_idr_ydf_graph_sg
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\idr_ydf_graph_sg.bmp"));
            }
        }

        /// <summary>
        /// Index 33 of learningTools, between the graph images and the Symbol block.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_ppkh
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\ppkh.bmp"));
            }
        }

        /// <summary>
        /// Index 34 of learningTools. The Symbol images fill 34 to 46.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_SymbolAlphaSymbol
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\SymbolAlphaSymbol.bmp"));
            }
        }

        /// <summary>
        /// Index 35 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_SymbolArrow
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\SymbolArrow.bmp"));
            }
        }

        /// <summary>
        /// Index 36 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_SymbolBar
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\SymbolBar.bmp"));
            }
        }

        /// <summary>
        /// Index 37 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_SymbolBaseMath
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\SymbolBaseMath.bmp"));
            }
        }

        /// <summary>
        /// Index 38 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_SymbolGeometry
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\SymbolGeometry.bmp"));
            }
        }

        /// <summary>
        /// Index 39 of learningTools. SymbolGreeceUpcase follows directly at 40.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_SymbolGreece
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\SymbolGreece.bmp"));
            }
        }

        /// <summary>
        /// Index 40 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_SymbolGreeceUpcase
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\SymbolGreeceUpcase.bmp"));
            }
        }

        /// <summary>
        /// Index 41 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_SymbolNotRelation
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\SymbolNotRelation.bmp"));
            }
        }

        /// <summary>
        /// Index 42 of learningTools. SymbolOperater2 to SymbolOperater5 follow at 43 to 46, so
        /// SymbolOperaterN sits at N + 41 for N from 2 to 5.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_SymbolOperater
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\SymbolOperater.bmp"));
            }
        }

        /// <summary>
        /// Index 43 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_SymbolOperater2
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\SymbolOperater2.bmp"));
            }
        }

        /// <summary>
        /// Index 44 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_SymbolOperater3
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\SymbolOperater3.bmp"));
            }
        }

        /// <summary>
        /// Index 45 of learningTools.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_SymbolOperater4
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\SymbolOperater4.bmp"));
            }
        }

        /// <summary>
        /// Index 46 of learningTools, the last entry.
        /// </summary>
        public static System.Drawing.Bitmap learningTools_SymbolOperater5
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"learningTools\SymbolOperater5.bmp"));
            }
        }

        /// <summary>
        /// Builds a new 47-image ImageList from the top-level learningTools images only. The
        /// Drawtool, PhysicalModel, sharpModel and toolbar images have their own lists and are not
        /// included here, so a single read loads 47 files.
        /// </summary>
        public static System.Windows.Forms.ImageList learningTools
        {
            get
            {
                System.Windows.Forms.ImageList imgList = new System.Windows.Forms.ImageList();
                // Array order sets the index of each of the 47 images. Because this list is the
                // largest in the class, an insertion near the top shifts up to 46 later indices
                // that callers may rely on.
                imgList.Images.AddRange(new System.Drawing.Image[]{
					learningTools_EquationArrow,
					learningTools_EquationBracket,
					learningTools_EquationFraction,
					learningTools_EquationIntegral,
					learningTools_EquationLine,
					learningTools_EquationMetrix,
					learningTools_EquationMulti,
					learningTools_EquationScript,
					learningTools_EquationSum,
					learningTools_EquationToolBar,
					learningTools_idr_chembar,
					learningTools_idr_chemdraw_0,
					learningTools_idr_chemdraw_10_ext,
					learningTools_idr_chemdraw_11_ext,
					learningTools_idr_chemdraw_12_ext,
					learningTools_idr_chemdraw_1_ext,
					learningTools_idr_chemdraw_2_ext,
					learningTools_idr_chemdraw_3_ext,
					learningTools_idr_chemdraw_4_ext,
					learningTools_idr_chemdraw_5_ext,
					learningTools_idr_chemdraw_6_ext,
					learningTools_idr_chemdraw_7_ext,
					learningTools_idr_chemdraw_8_ext,
					learningTools_idr_chemdraw_9_ext,
					learningTools_idr_jxjh_graph,
					learningTools_idr_textstyle,
					learningTools_idr_ydf_graph_chy,
					learningTools_idr_ydf_graph_chy_cell,
					learningTools_idr_ydf_graph_linkline,
					learningTools_idr_ydf_graph_ph_el,
					learningTools_idr_ydf_graph_ph_pow,
					learningTools_idr_ydf_graph_ph_ray,
					learningTools_idr_ydf_graph_sg,
					learningTools_ppkh,
					learningTools_SymbolAlphaSymbol,
					learningTools_SymbolArrow,
					learningTools_SymbolBar,
					learningTools_SymbolBaseMath,
					learningTools_SymbolGeometry,
					learningTools_SymbolGreece,
					learningTools_SymbolGreeceUpcase,
					learningTools_SymbolNotRelation,
					learningTools_SymbolOperater,
					learningTools_SymbolOperater2,
					learningTools_SymbolOperater3,
					learningTools_SymbolOperater4,
					learningTools_SymbolOperater5});
                return imgList;
            }
        }

        /// <summary>
        /// massageBigDlg holds two sets of close-button images: these three without the _big
        /// suffix, and three with it.
        /// </summary>
        public static System.Drawing.Bitmap massageBigDlg_close_over
        {
            get
            {
                // The base close images are read only through their own properties, because the
                // massageBigDlg ImageList below holds just the _big variants.
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageBigDlg\close_over.png"));
            }
        }

        public static System.Drawing.Bitmap massageBigDlg_close_up
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageBigDlg\close_up.png"));
            }
        }

        public static System.Drawing.Bitmap massageBigDlg_close_down
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageBigDlg\close_down.png"));
            }
        }

        /// <summary>
        /// Index 0 of massageBigDlg. The _big close images are listed down, over, up, a different
        /// order from their property declarations.
        /// </summary>
        public static System.Drawing.Bitmap massageBigDlg_close_down_big
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageBigDlg\close_down_big.png"));
            }
        }

        /// <summary>
        /// Index 1 of massageBigDlg.
        /// </summary>
        public static System.Drawing.Bitmap massageBigDlg_close_over_big
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageBigDlg\close_over_big.png"));
            }
        }

        /// <summary>
        /// Index 2 of massageBigDlg.
        /// </summary>
        public static System.Drawing.Bitmap massageBigDlg_close_up_big
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageBigDlg\close_up_big.png"));
            }
        }

        /// <summary>
        /// Index 3 of massageBigDlg.
        /// </summary>
        public static System.Drawing.Bitmap massageBigDlg_line
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageBigDlg\line.png"));
            }
        }

        /// <summary>
        /// Index 4 of massageBigDlg. The five Msg_ images fill 4 to 8 in the order Asterisk, Error,
        /// OK, Question, Warning.
        /// </summary>
        public static System.Drawing.Bitmap massageBigDlg_Msg_Asterisk
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageBigDlg\Msg_Asterisk.png"));
            }
        }

        /// <summary>
        /// Index 5 of massageBigDlg.
        /// </summary>
        public static System.Drawing.Bitmap massageBigDlg_Msg_Error
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageBigDlg\Msg_Error.png"));
            }
        }

        /// <summary>
        /// Index 6 of massageBigDlg.
        /// </summary>
        public static System.Drawing.Bitmap massageBigDlg_Msg_OK
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageBigDlg\Msg_OK.png"));
            }
        }

        /// <summary>
        /// Index 7 of massageBigDlg.
        /// </summary>
        public static System.Drawing.Bitmap massageBigDlg_Msg_Question
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageBigDlg\Msg_Question.png"));
            }
        }

        /// <summary>
        /// Index 8 of massageBigDlg, the last entry.
        /// </summary>
        public static System.Drawing.Bitmap massageBigDlg_Msg_Warning
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageBigDlg\Msg_Warning.png"));
            }
        }

        /// <summary>
        /// Builds a new 9-image ImageList per read from the _big close images, the line image and
        /// the five Msg_ images. The three non-_big close images are not part of it.
        /// </summary>
        public static System.Windows.Forms.ImageList massageBigDlg
        {
            get
            {
                System.Windows.Forms.ImageList imgList = new System.Windows.Forms.ImageList();
                // The close images here are ordered down, over, up, so index 0 is close_down_big
                // even though close_over is the first property declared in this group.
                imgList.Images.AddRange(new System.Drawing.Image[]{
					massageBigDlg_close_down_big,
					massageBigDlg_close_over_big,
					massageBigDlg_close_up_big,
					massageBigDlg_line,
					massageBigDlg_Msg_Asterisk,
					massageBigDlg_Msg_Error,
					massageBigDlg_Msg_OK,
					massageBigDlg_Msg_Question,
					massageBigDlg_Msg_Warning});
                return imgList;
            }
        }

        /// <summary>
        /// The massageDlg images are exposed only as individual Bitmap properties; this class
        /// builds no ImageList from them.
        /// </summary>
        public static System.Drawing.Bitmap massageDlg_bottom_left
        {
            get
            {
                // Like every getter here, each read reloads this .png through GetImagesPath and
                // FromFile, so code that draws it often pays that load every time unless it keeps
                // the result.
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageDlg\bottom_left.png"));
            }
        }

        public static System.Drawing.Bitmap massageDlg_bottom_middle
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageDlg\bottom_middle.png"));
            }
        }

        public static System.Drawing.Bitmap massageDlg_bottom_right
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageDlg\bottom_right.png"));
            }
        }

        /// <summary>
        /// The three button images share the down, over and up suffixes used by the toolbar and
        /// massageBigDlg groups.
        /// </summary>
        public static System.Drawing.Bitmap massageDlg_button_down
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageDlg\button_down.png"));
            }
        }

        public static System.Drawing.Bitmap massageDlg_button_over
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageDlg\button_over.png"));
            }
        }

        /// <summary>
        /// This class keeps no reference to the returned bitmap, so the caller decides how long it
        /// lives.
        /// </summary>
        public static System.Drawing.Bitmap massageDlg_button_up
        {
            get
            {
                return (System.Drawing.Bitmap)FromFile(GetImagesPath(@"massageDlg\button_up.png"));
            }
        }
    }
}
