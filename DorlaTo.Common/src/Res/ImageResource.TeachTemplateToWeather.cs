/*
 * Exposes image files under the teach and weather image folders as static Bitmap properties, plus
 * ImageList properties that bundle each group. Each Bitmap getter builds a relative path, hands it
 * to GetImagesPath and returns what FromFile yields for it, with nothing cached here, so every
 * read calls FromFile again. Each ImageList getter creates a fresh ImageList and fills it by
 * reading the group's Bitmap properties in array order, so an image's index in a list is its
 * position in that array. Callers that pick images by number depend on the array order written
 * here.
 */
using System.Collections.Generic;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaTo.Common.Res
{
    public partial class ImageResource
    {
        /// <summary>
        /// Resolves myclass.png in the teach\template folder; it is also the last entry, index 19,
        /// of the teach_template list below.
        /// </summary>
        public static System.Drawing.Bitmap teach_template_myclass
        {
            get
            {
                // The verbatim @ string keeps each backslash literal; in a normal literal, \t in
                // \template would become a tab character and the path would no longer name that
                // folder.
                return FromFile(GetImagesPath(@"teach\template\myclass.png"));
            }
        }


        /// <summary>
        /// Bundles twenty template images with indices fixed by the array below: bottom is 0, the
        /// button1 down/over/up trio is 1 to 3, button2 is 4 to 6, buttonbg is 7, buttonzdy is 8 to
        /// 10, close is 11, custom is 12, hhdown is 13 to 15, hhup is 16 to 18 and myclass is 19.
        /// </summary>
        public static System.Windows.Forms.ImageList teach_template
        {
            get
            {
                // A new ImageList is created on every read, so two reads return separate objects.
                // ImageSize is left at the ImageList default of 16 by 16 pixels, so images read
                // back through the list come out at that size whatever their file dimensions.
                System.Windows.Forms.ImageList imgList = new System.Windows.Forms.ImageList();
                // Building this array reads each Bitmap property in turn, so one read of
                // teach_template calls FromFile twenty times; an exception from any of those reads
                // propagates out of this getter and no list is returned.
                imgList.Images.AddRange(new Image[]{
				teach_template_bottom,
				teach_template_button1_down,
				teach_template_button1_over,
				teach_template_button1_up,
				teach_template_button2_down,
				teach_template_button2_over,
				teach_template_button2_up,
				teach_template_buttonbg,
				teach_template_buttonzdy_down,
				teach_template_buttonzdy_over,
				teach_template_buttonzdy_up,
				teach_template_close,
				teach_template_custom,
				teach_template_hhdown_down,
				teach_template_hhdown_over,
				teach_template_hhdown_up,
				teach_template_hhup_down,
				teach_template_hhup_over,
				teach_template_hhup_up,
				teach_template_myclass});

                // Reordering the array above shifts every later index and changes which image any
                // numeric lookup selects.
                return imgList;
            }
        }


        public static System.Drawing.Bitmap teach_textcmd_center_text
        {
            get
            {
                // center_text is index 0 of teach_textcmd; em at 1 and left_text at 2 follow.
                return FromFile(GetImagesPath(@"teach\textcmd\center_text.png"));
            }
        }

        public static System.Drawing.Bitmap teach_textcmd_em
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\textcmd\em.png"));
            }
        }

        public static System.Drawing.Bitmap teach_textcmd_left_text
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\textcmd\left_text.png"));
            }
        }

        public static System.Drawing.Bitmap teach_textcmd_lin_height
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\textcmd\lin_height.png"));
            }
        }

        /// <summary>
        /// list_1 through list_6 and list_none form a run of seven neighbouring entries, indices 4
        /// to 10, in the teach_textcmd list.
        /// </summary>
        public static System.Drawing.Bitmap teach_textcmd_list_1
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\textcmd\list_1.png"));
            }
        }

        public static System.Drawing.Bitmap teach_textcmd_list_2
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\textcmd\list_2.png"));
            }
        }

        public static System.Drawing.Bitmap teach_textcmd_list_3
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\textcmd\list_3.png"));
            }
        }

        public static System.Drawing.Bitmap teach_textcmd_list_4
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\textcmd\list_4.png"));
            }
        }

        public static System.Drawing.Bitmap teach_textcmd_list_5
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\textcmd\list_5.png"));
            }
        }

        public static System.Drawing.Bitmap teach_textcmd_list_6
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\textcmd\list_6.png"));
            }
        }

        public static System.Drawing.Bitmap teach_textcmd_list_none
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\textcmd\list_none.png"));
            }
        }

        /// <summary>
        /// li_style sits after list_none in the array, at index 11, although a plain ordinal sort
        /// would put it before list_1 because the underscore sorts before the letter s.
        /// </summary>
        public static System.Drawing.Bitmap teach_textcmd_li_style
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\textcmd\li_style.png"));
            }
        }

        public static System.Drawing.Bitmap teach_textcmd_right_text
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\textcmd\right_text.png"));
            }
        }

        public static System.Drawing.Bitmap teach_textcmd_text_color
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\textcmd\text_color.png"));
            }
        }

        public static System.Drawing.Bitmap teach_textcmd_text_weight
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\textcmd\text_weight.png"));
            }
        }


        /// <summary>
        /// Collects fifteen text command images at indices 0 to 14 in array order, for example
        /// center_text at 0, em at 1, li_style at 11 and text_weight at 14.
        /// </summary>
        public static System.Windows.Forms.ImageList teach_textcmd
        {
            get
            {
                System.Windows.Forms.ImageList imgList = new System.Windows.Forms.ImageList();
                // One read of this property triggers fifteen FromFile calls, one per Bitmap getter
                // listed.
                imgList.Images.AddRange(new Image[]{
				teach_textcmd_center_text,
				teach_textcmd_em,
				teach_textcmd_left_text,
				teach_textcmd_lin_height,
				teach_textcmd_list_1,
				teach_textcmd_list_2,
				teach_textcmd_list_3,
				teach_textcmd_list_4,
				teach_textcmd_list_5,
				teach_textcmd_list_6,
				teach_textcmd_list_none,
				teach_textcmd_li_style,
				teach_textcmd_right_text,
				teach_textcmd_text_color,
				teach_textcmd_text_weight});

                // Like the other list getters, this returns a new list per read.
                return imgList;
            }
        }


        /// <summary>
        /// The toolbar group is the largest here, forty-one images; 1_selected and 1_up, then
        /// 2_selected and 2_up, open the teach_toolbar list at indices 0 to 3.
        /// </summary>
        public static System.Drawing.Bitmap teach_toolbar_1_selected
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\1_selected.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_1_up
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\1_up.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_2_selected
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\2_selected.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_2_up
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\2_up.png"));
            }
        }

        /// <summary>
        /// black opens a run in teach_toolbar at index 4: blue 5, blue_2 6, colours 7, deepblue 8,
        /// dottedline 9, green 10, green_2 11, max 12.
        /// </summary>
        public static System.Drawing.Bitmap teach_toolbar_black
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\black.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_blue
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\blue.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_blue_2
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\blue_2.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_colours
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\colours.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_deepblue
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\deepblue.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_dottedline
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\dottedline.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_green
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\green.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_green_2
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\green_2.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_max
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\max.png"));
            }
        }

        /// <summary>
        /// pen2 and pen each have down, over, selected and up images; in the list they occupy
        /// indices 13 to 16 and 17 to 20, pen2 first because it is listed first.
        /// </summary>
        public static System.Drawing.Bitmap teach_toolbar_pen2_down
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\pen2_down.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_pen2_over
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\pen2_over.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_pen2_selected
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\pen2_selected.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_pen2_up
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\pen2_up.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_pen_down
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\pen_down.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_pen_over
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\pen_over.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_pen_selected
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\pen_selected.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_pen_up
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\pen_up.png"));
            }
        }

        /// <summary>
        /// pink, point and red follow the pen images at indices 21, 22 and 23.
        /// </summary>
        public static System.Drawing.Bitmap teach_toolbar_pink
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\pink.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_point
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\point.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_red
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\red.png"));
            }
        }

        /// <summary>
        /// The seven rubber images fill indices 24 to 30 of teach_toolbar, from rubber_big at 24 to
        /// rubber_up at 30.
        /// </summary>
        public static System.Drawing.Bitmap teach_toolbar_rubber_big
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\rubber_big.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_rubber_down
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\rubber_down.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_rubber_mid
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\rubber_mid.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_rubber_over
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\rubber_over.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_rubber_selected
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\rubber_selected.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_rubber_small
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\rubber_small.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_rubber_up
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\rubber_up.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_star
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\star.png"));
            }
        }

        /// <summary>
        /// star, star_16, star_24 and star_8 sit at indices 31 to 34; read back through the
        /// ImageList rather than directly, star_24 comes out at the list's 16 by 16 ImageSize like
        /// every other entry, not at its file size.
        /// </summary>
        public static System.Drawing.Bitmap teach_toolbar_star_16
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\star_16.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_star_24
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\star_24.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_star_8
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\star_8.png"));
            }
        }

        /// <summary>
        /// The tip_bj images are numbered 01, 02, 04 and 06 and take indices 35 to 38, so list
        /// positions do not follow the numbers in their names.
        /// </summary>
        public static System.Drawing.Bitmap teach_toolbar_tip_bj_01
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\tip_bj_01.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_tip_bj_02
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\tip_bj_02.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_tip_bj_04
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\tip_bj_04.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_tip_bj_06
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\tip_bj_06.png"));
            }
        }

        /// <summary>
        /// yellow and yellow_2 close the toolbar list at indices 39 and 40.
        /// </summary>
        public static System.Drawing.Bitmap teach_toolbar_yellow
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\yellow.png"));
            }
        }

        public static System.Drawing.Bitmap teach_toolbar_yellow_2
        {
            get
            {
                return FromFile(GetImagesPath(@"teach\toolbar\yellow_2.png"));
            }
        }


        /// <summary>
        /// Builds the forty-one toolbar images into one list; yellow_2 is last at index 40.
        /// </summary>
        public static System.Windows.Forms.ImageList teach_toolbar
        {
            get
            {
                System.Windows.Forms.ImageList imgList = new System.Windows.Forms.ImageList();
                // Each entry is a fresh FromFile result because the getters listed here do not
                // cache; forty-one calls happen per read of teach_toolbar.
                imgList.Images.AddRange(new Image[]{
				teach_toolbar_1_selected,
				teach_toolbar_1_up,
				teach_toolbar_2_selected,
				teach_toolbar_2_up,
				teach_toolbar_black,
				teach_toolbar_blue,
				teach_toolbar_blue_2,
				teach_toolbar_colours,
				teach_toolbar_deepblue,
				teach_toolbar_dottedline,
				teach_toolbar_green,
				teach_toolbar_green_2,
				teach_toolbar_max,
				teach_toolbar_pen2_down,
				teach_toolbar_pen2_over,
				teach_toolbar_pen2_selected,
				teach_toolbar_pen2_up,
				teach_toolbar_pen_down,
				teach_toolbar_pen_over,
				teach_toolbar_pen_selected,
				teach_toolbar_pen_up,
				teach_toolbar_pink,
				teach_toolbar_point,
				teach_toolbar_red,
				teach_toolbar_rubber_big,
				teach_toolbar_rubber_down,
				teach_toolbar_rubber_mid,
				teach_toolbar_rubber_over,
				teach_toolbar_rubber_selected,
				teach_toolbar_rubber_small,
				teach_toolbar_rubber_up,
				teach_toolbar_star,
				teach_toolbar_star_16,
				teach_toolbar_star_24,
				teach_toolbar_star_8,
				teach_toolbar_tip_bj_01,
				teach_toolbar_tip_bj_02,
				teach_toolbar_tip_bj_04,
				teach_toolbar_tip_bj_06,
				teach_toolbar_yellow,
				teach_toolbar_yellow_2});

                // Callers receive the list directly; since it is new each time, changes to it,
                // such as setting ImageSize, affect no other reader.
                return imgList;
            }
        }


        /// <summary>
        /// Returns a new, empty ImageList: the array below has no elements, so Images.Count is 0
        /// and any index lookup on it is out of range.
        /// </summary>
        public static System.Windows.Forms.ImageList teach
        {
            get
            {
                System.Windows.Forms.ImageList imgList = new System.Windows.Forms.ImageList();
                // The brace closes an empty Image array; AddRange with zero elements adds nothing
                // and leaves the list usable but empty.
                imgList.Images.AddRange(new Image[]{
		});

                return imgList;
            }
        }


        /// <summary>
        /// Weather images are .gif files under the weather folder, resolved the same way as the png
        /// files above.
        /// </summary>
        public static System.Drawing.Bitmap weather_b0
        {
            get
            {
                // Here the @ prefix matters too: in a normal literal, \b is the backspace escape,
                // so weather\b0.gif would lose its separator and first letter.
                return FromFile(GetImagesPath(@"weather\b0.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b1
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b1.gif"));
            }
        }

        /// <summary>
        /// weather_b10 is declared right after weather_b1 and, in the weather list, sits at index
        /// 2, ahead of weather_b2.
        /// </summary>
        public static System.Drawing.Bitmap weather_b10
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b10.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b11
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b11.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b12
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b12.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b13
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b13.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b14
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b14.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b15
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b15.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b16
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b16.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b17
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b17.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b18
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b18.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b19
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b19.gif"));
            }
        }

        /// <summary>
        /// weather_b2 is at index 12 in the weather list, after b10 through b19, because the array
        /// follows the text order of the names, not numeric order.
        /// </summary>
        public static System.Drawing.Bitmap weather_b2
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b2.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b20
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b20.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b21
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b21.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b22
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b22.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b23
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b23.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b24
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b24.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b25
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b25.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b26
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b26.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b27
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b27.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b28
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b28.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b29
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b29.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b3
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b3.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b30
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b30.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b31
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b31.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b4
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b4.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b5
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b5.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b6
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b6.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b7
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b7.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b8
        {
            get
            {
                return FromFile(GetImagesPath(@"weather\b8.gif"));
            }
        }

        public static System.Drawing.Bitmap weather_b9
        {
            get
            {
                // weather_b9 is the last array entry and therefore index 31, the highest valid
                // index in the weather list.
                return FromFile(GetImagesPath(@"weather\b9.gif"));
            }
        }


        /// <summary>
        /// Thirty-two weather images, b0 to b31, in text order: b0 is 0, b1 is 1, b10 to b19 are 2
        /// to 11, b2 is 12, b20 to b29 are 13 to 22, b3 is 23, b30 and b31 are 24 and 25, and b4 to
        /// b9 are 26 to 31. A caller that wants image bN must map N to this position rather than
        /// use N as the index; for example b5 is at 27.
        /// </summary>
        public static System.Windows.Forms.ImageList weather
        {
            get
            {
                System.Windows.Forms.ImageList imgList = new System.Windows.Forms.ImageList();
                // Reading this property calls FromFile thirty-two times and returns a new list
                // each time, so a caller that reads it repeatedly repeats all that work.
                imgList.Images.AddRange(new Image[]{
				weather_b0,
				weather_b1,
				weather_b10,
				weather_b11,
				weather_b12,
				weather_b13,
				weather_b14,
				weather_b15,
				weather_b16,
				weather_b17,
				weather_b18,
				weather_b19,
				weather_b2,
				weather_b20,
				weather_b21,
				weather_b22,
				weather_b23,
				weather_b24,
				weather_b25,
				weather_b26,
				weather_b27,
				weather_b28,
				weather_b29,
				weather_b3,
				weather_b30,
				weather_b31,
				weather_b4,
				weather_b5,
				weather_b6,
				weather_b7,
				weather_b8,
				weather_b9});

                return imgList;
            }
        }


        /// <summary>
        /// Passes readme.txt, at the root of the images folder, through the same GetImagesPath and
        /// FromFile calls as the images and returns the result typed as Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap readme
        {
            get
            {
                // A plain literal is enough here because the path has no backslash, so no escape
                // sequence can form.
                return FromFile(GetImagesPath("readme.txt"));
            }
        }


        /// <summary>
        /// Wraps the single readme entry in a new ImageList, so its only valid index is 0.
        /// </summary>
        public static System.Windows.Forms.ImageList img
        {
            get
            {
                System.Windows.Forms.ImageList imgList = new System.Windows.Forms.ImageList();
                // Evaluating readme here calls FromFile once per read of img.
                imgList.Images.AddRange(new Image[]{
				readme});

                return imgList;
            }
        }

    }


}
