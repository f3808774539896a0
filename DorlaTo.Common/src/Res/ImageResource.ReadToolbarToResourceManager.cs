/*
 * Exposes the reading toolbar's image files, plus two from a resource manager bottom bar folder,
 * as static Bitmap properties of the partial ImageResource class. Each getter builds a
 * backslash-separated path relative to the images folder, resolves it with GetImagesPath and loads
 * it with FromFile. No getter keeps a field, so each read repeats that work. The read_readtoolbar
 * property calls the toolbar getters in a fixed order and packs their bitmaps into a new
 * ImageList, where each image is found only by its position. The properties share no state; the
 * only link between them is that list's dependence on the order of its entries.
 */
using System.Drawing;
using System.Windows.Forms;
namespace DorlaTo.Common.Res
{
    public partial class ImageResource
    {
        /// <summary>
        /// Each property name is "read_" followed by the folder segments and the file stem, joined
        /// by underscores, so read_readtoolbar_edit_over maps to read\readtoolbar\edit_over.png.
        /// The string literal is the only tie between a property and its file, so renaming a PNG
        /// means editing the literal here. In the read_readtoolbar list this bitmap sits at index
        /// 46.
        /// </summary>
        public static Bitmap read_readtoolbar_edit_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\edit_over.png")); } }
        /// <summary>
        /// Stems come in groups that differ only by a suffix such as _up, _over, _down, _disable or
        /// _selected. The edit group has only _over and _up, so code that picks a variant by suffix
        /// can't assume every group has all of them. This one is index 47.
        /// </summary>
        public static Bitmap read_readtoolbar_edit_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\edit_up.png")); } }
        /// <summary>
        /// fullScreenoff exists both bare and with _down, _over and _up suffixes. The bare file is
        /// its own image at index 48, and the suffixed ones follow at 49 to 51.
        /// </summary>
        public static Bitmap read_readtoolbar_fullScreenoff { get { return FromFile(GetImagesPath("read\\readtoolbar\\fullScreenoff.png")); } }
        public static Bitmap read_readtoolbar_fullScreenoff_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\fullScreenoff_down.png")); } }
        public static Bitmap read_readtoolbar_fullScreenoff_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\fullScreenoff_over.png")); } }
        public static Bitmap read_readtoolbar_fullScreenoff_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\fullScreenoff_up.png")); } }
        /// <summary>
        /// The fullscreen group has a lowercase s and a stem different from fullScreenoff, so the
        /// two groups load different files. The property names mirror each literal's casing
        /// exactly. This group takes indices 52 to 55, with _disable first.
        /// </summary>
        public static Bitmap read_readtoolbar_fullscreen_disable { get { return FromFile(GetImagesPath("read\\readtoolbar\\fullscreen_disable.png")); } }
        public static Bitmap read_readtoolbar_fullscreen_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\fullscreen_down.png")); } }
        public static Bitmap read_readtoolbar_fullscreen_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\fullscreen_over.png")); } }
        public static Bitmap read_readtoolbar_fullscreen_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\fullscreen_up.png")); } }
        /// <summary>
        /// goshelf is a single image with no state suffix, at index 56.
        /// </summary>
        public static Bitmap read_readtoolbar_goshelf { get { return FromFile(GetImagesPath("read\\readtoolbar\\goshelf.png")); } }
        /// <summary>
        /// Colour stems such as green come as a _1 and _2 pair, here at indices 57 and 58. The same
        /// pairing holds for pink, purple, red, white and yellow below.
        /// </summary>
        public static Bitmap read_readtoolbar_green_1 { get { return FromFile(GetImagesPath("read\\readtoolbar\\green_1.png")); } }
        public static Bitmap read_readtoolbar_green_2 { get { return FromFile(GetImagesPath("read\\readtoolbar\\green_2.png")); } }
        /// <summary>
        /// heightfit has the four variants _disable, _down, _over and _up at indices 59 to 62,
        /// without _selected.
        /// </summary>
        public static Bitmap read_readtoolbar_heightfit_disable { get { return FromFile(GetImagesPath("read\\readtoolbar\\heightfit_disable.png")); } }
        public static Bitmap read_readtoolbar_heightfit_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\heightfit_down.png")); } }
        public static Bitmap read_readtoolbar_heightfit_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\heightfit_over.png")); } }
        public static Bitmap read_readtoolbar_heightfit_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\heightfit_up.png")); } }
        /// <summary>
        /// left_turnpage (63 to 66) and right_turnpage (119 to 122) have the same four suffixes in
        /// the same order. A matching right-hand image is therefore always 56 places after its
        /// left-hand one: 63 + 56 = 119.
        /// </summary>
        public static Bitmap read_readtoolbar_left_turnpage_disable { get { return FromFile(GetImagesPath("read\\readtoolbar\\left_turnpage_disable.png")); } }
        public static Bitmap read_readtoolbar_left_turnpage_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\left_turnpage_down.png")); } }
        public static Bitmap read_readtoolbar_left_turnpage_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\left_turnpage_over.png")); } }
        public static Bitmap read_readtoolbar_left_turnpage_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\left_turnpage_up.png")); } }
        /// <summary>
        /// line (index 67) and toolbar_line (index 166) are separate files despite their similar
        /// names.
        /// </summary>
        public static Bitmap read_readtoolbar_line { get { return FromFile(GetImagesPath("read\\readtoolbar\\line.png")); } }
        public static Bitmap read_readtoolbar_markupback { get { return FromFile(GetImagesPath("read\\readtoolbar\\markupback.png")); } }
        public static Bitmap read_readtoolbar_myanswer { get { return FromFile(GetImagesPath("read\\readtoolbar\\myanswer.png")); } }
        /// <summary>
        /// network_resource has an underscore inside the stem, so the property name alone doesn't
        /// show where the stem ends and the suffix starts. The literal
        /// read\readtoolbar\network_resource_disable.png settles it. This is index 70, with _down,
        /// _over and _up at 71 to 73.
        /// </summary>
        public static Bitmap read_readtoolbar_network_resource_disable { get { return FromFile(GetImagesPath("read\\readtoolbar\\network_resource_disable.png")); } }
        public static Bitmap read_readtoolbar_network_resource_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\network_resource_down.png")); } }
        public static Bitmap read_readtoolbar_network_resource_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\network_resource_over.png")); } }
        public static Bitmap read_readtoolbar_network_resource_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\network_resource_up.png")); } }
        /// <summary>
        /// The note group, at 74 to 77, has the four-variant pattern with no _selected.
        /// </summary>
        public static Bitmap read_readtoolbar_note_disable { get { return FromFile(GetImagesPath("read\\readtoolbar\\note_disable.png")); } }
        public static Bitmap read_readtoolbar_note_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\note_down.png")); } }
        public static Bitmap read_readtoolbar_note_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\note_over.png")); } }
        public static Bitmap read_readtoolbar_note_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\note_up.png")); } }
        /// <summary>
        /// overbg and pageback are single images at indices 78 and 79, between the note and
        /// penborder groups.
        /// </summary>
        public static Bitmap read_readtoolbar_overbg { get { return FromFile(GetImagesPath("read\\readtoolbar\\overbg.png")); } }
        public static Bitmap read_readtoolbar_pageback { get { return FromFile(GetImagesPath("read\\readtoolbar\\pageback.png")); } }
        /// <summary>
        /// penborder1 to penborder5 each have only _over, _selected and _up, in that order. The
        /// three images for penborderN therefore start at 80 + 3 × (N − 1); for N = 3 that gives
        /// 86, 87 and 88.
        /// </summary>
        public static Bitmap read_readtoolbar_penborder1_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\penborder1_over.png")); } }
        public static Bitmap read_readtoolbar_penborder1_selected { get { return FromFile(GetImagesPath("read\\readtoolbar\\penborder1_selected.png")); } }
        public static Bitmap read_readtoolbar_penborder1_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\penborder1_up.png")); } }
        public static Bitmap read_readtoolbar_penborder2_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\penborder2_over.png")); } }
        public static Bitmap read_readtoolbar_penborder2_selected { get { return FromFile(GetImagesPath("read\\readtoolbar\\penborder2_selected.png")); } }
        public static Bitmap read_readtoolbar_penborder2_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\penborder2_up.png")); } }
        public static Bitmap read_readtoolbar_penborder3_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\penborder3_over.png")); } }
        public static Bitmap read_readtoolbar_penborder3_selected { get { return FromFile(GetImagesPath("read\\readtoolbar\\penborder3_selected.png")); } }
        public static Bitmap read_readtoolbar_penborder3_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\penborder3_up.png")); } }
        public static Bitmap read_readtoolbar_penborder4_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\penborder4_over.png")); } }
        public static Bitmap read_readtoolbar_penborder4_selected { get { return FromFile(GetImagesPath("read\\readtoolbar\\penborder4_selected.png")); } }
        public static Bitmap read_readtoolbar_penborder4_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\penborder4_up.png")); } }
        public static Bitmap read_readtoolbar_penborder5_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\penborder5_over.png")); } }
        public static Bitmap read_readtoolbar_penborder5_selected { get { return FromFile(GetImagesPath("read\\readtoolbar\\penborder5_selected.png")); } }
        public static Bitmap read_readtoolbar_penborder5_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\penborder5_up.png")); } }
        /// <summary>
        /// pen has five variants, _disable, _down, _over, _selected and _up, at indices 95 to 99.
        /// Unlike the penborder groups, it includes _down and _disable.
        /// </summary>
        public static Bitmap read_readtoolbar_pen_disable { get { return FromFile(GetImagesPath("read\\readtoolbar\\pen_disable.png")); } }
        public static Bitmap read_readtoolbar_pen_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\pen_down.png")); } }
        public static Bitmap read_readtoolbar_pen_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\pen_over.png")); } }
        public static Bitmap read_readtoolbar_pen_selected { get { return FromFile(GetImagesPath("read\\readtoolbar\\pen_selected.png")); } }
        public static Bitmap read_readtoolbar_pen_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\pen_up.png")); } }
        /// <summary>
        /// The pink pair is at 100 and 101, and the purple pair follows at 102 and 103.
        /// </summary>
        public static Bitmap read_readtoolbar_pink_1 { get { return FromFile(GetImagesPath("read\\readtoolbar\\pink_1.png")); } }
        public static Bitmap read_readtoolbar_pink_2 { get { return FromFile(GetImagesPath("read\\readtoolbar\\pink_2.png")); } }
        public static Bitmap read_readtoolbar_purple_1 { get { return FromFile(GetImagesPath("read\\readtoolbar\\purple_1.png")); } }
        public static Bitmap read_readtoolbar_purple_2 { get { return FromFile(GetImagesPath("read\\readtoolbar\\purple_2.png")); } }
        /// <summary>
        /// The QA stem is uppercase in both the literal and the property name, and takes indices
        /// 104 to 107.
        /// </summary>
        public static Bitmap read_readtoolbar_QA_disable { get { return FromFile(GetImagesPath("read\\readtoolbar\\QA_disable.png")); } }
        public static Bitmap read_readtoolbar_QA_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\QA_down.png")); } }
        public static Bitmap read_readtoolbar_QA_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\QA_over.png")); } }
        public static Bitmap read_readtoolbar_QA_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\QA_up.png")); } }
        /// <summary>
        /// question is a single image at index 108, separate from the QA group that comes just
        /// before it.
        /// </summary>
        public static Bitmap read_readtoolbar_question { get { return FromFile(GetImagesPath("read\\readtoolbar\\question.png")); } }
        /// <summary>
        /// record has four variants at indices 109 to 112, followed by the red pair at 113 and 114.
        /// </summary>
        public static Bitmap read_readtoolbar_record_disable { get { return FromFile(GetImagesPath("read\\readtoolbar\\record_disable.png")); } }
        public static Bitmap read_readtoolbar_record_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\record_down.png")); } }
        public static Bitmap read_readtoolbar_record_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\record_over.png")); } }
        public static Bitmap read_readtoolbar_record_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\record_up.png")); } }
        public static Bitmap read_readtoolbar_red_1 { get { return FromFile(GetImagesPath("read\\readtoolbar\\red_1.png")); } }
        public static Bitmap read_readtoolbar_red_2 { get { return FromFile(GetImagesPath("read\\readtoolbar\\red_2.png")); } }
        /// <summary>
        /// The resource group at 115 to 118 loads different files from network_resource at 70 to
        /// 73, though both names end in resource.
        /// </summary>
        public static Bitmap read_readtoolbar_resource_disable { get { return FromFile(GetImagesPath("read\\readtoolbar\\resource_disable.png")); } }
        public static Bitmap read_readtoolbar_resource_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\resource_down.png")); } }
        public static Bitmap read_readtoolbar_resource_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\resource_over.png")); } }
        public static Bitmap read_readtoolbar_resource_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\resource_up.png")); } }
        public static Bitmap read_readtoolbar_right_turnpage_disable { get { return FromFile(GetImagesPath("read\\readtoolbar\\right_turnpage_disable.png")); } }
        public static Bitmap read_readtoolbar_right_turnpage_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\right_turnpage_down.png")); } }
        public static Bitmap read_readtoolbar_right_turnpage_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\right_turnpage_over.png")); } }
        public static Bitmap read_readtoolbar_right_turnpage_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\right_turnpage_up.png")); } }
        /// <summary>
        /// rubbertip is a single image at index 123, separate from the rubber_ group. The rubber_
        /// group has five variants, including _selected, at 124 to 128.
        /// </summary>
        public static Bitmap read_readtoolbar_rubbertip { get { return FromFile(GetImagesPath("read\\readtoolbar\\rubbertip.png")); } }
        public static Bitmap read_readtoolbar_rubber_disable { get { return FromFile(GetImagesPath("read\\readtoolbar\\rubber_disable.png")); } }
        public static Bitmap read_readtoolbar_rubber_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\rubber_down.png")); } }
        public static Bitmap read_readtoolbar_rubber_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\rubber_over.png")); } }
        public static Bitmap read_readtoolbar_rubber_selected { get { return FromFile(GetImagesPath("read\\readtoolbar\\rubber_selected.png")); } }
        public static Bitmap read_readtoolbar_rubber_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\rubber_up.png")); } }
        /// <summary>
        /// satisfaction, selectedbg and selectedtextbg are single images at indices 129, 130 and
        /// 131.
        /// </summary>
        public static Bitmap read_readtoolbar_satisfaction { get { return FromFile(GetImagesPath("read\\readtoolbar\\satisfaction.png")); } }
        public static Bitmap read_readtoolbar_selectedbg { get { return FromFile(GetImagesPath("read\\readtoolbar\\selectedbg.png")); } }
        public static Bitmap read_readtoolbar_selectedtextbg { get { return FromFile(GetImagesPath("read\\readtoolbar\\selectedtextbg.png")); } }
        /// <summary>
        /// selecttext (132 to 136) and select (137 to 141) both have five variants. One stem is a
        /// prefix of the other, so matching names by the prefix "select" would pick up both groups.
        /// </summary>
        public static Bitmap read_readtoolbar_selecttext_disable { get { return FromFile(GetImagesPath("read\\readtoolbar\\selecttext_disable.png")); } }
        public static Bitmap read_readtoolbar_selecttext_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\selecttext_down.png")); } }
        public static Bitmap read_readtoolbar_selecttext_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\selecttext_over.png")); } }
        public static Bitmap read_readtoolbar_selecttext_selected { get { return FromFile(GetImagesPath("read\\readtoolbar\\selecttext_selected.png")); } }
        public static Bitmap read_readtoolbar_selecttext_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\selecttext_up.png")); } }
        public static Bitmap read_readtoolbar_select_disable { get { return FromFile(GetImagesPath("read\\readtoolbar\\select_disable.png")); } }
        public static Bitmap read_readtoolbar_select_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\select_down.png")); } }
        public static Bitmap read_readtoolbar_select_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\select_over.png")); } }
        public static Bitmap read_readtoolbar_select_selected { get { return FromFile(GetImagesPath("read\\readtoolbar\\select_selected.png")); } }
        public static Bitmap read_readtoolbar_select_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\select_up.png")); } }
        /// <summary>
        /// show_hide has an underscore inside its stem like network_resource, and takes the four
        /// variants at 142 to 145.
        /// </summary>
        public static Bitmap read_readtoolbar_show_hide_disable { get { return FromFile(GetImagesPath("read\\readtoolbar\\show_hide_disable.png")); } }
        public static Bitmap read_readtoolbar_show_hide_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\show_hide_down.png")); } }
        public static Bitmap read_readtoolbar_show_hide_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\show_hide_over.png")); } }
        public static Bitmap read_readtoolbar_show_hide_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\show_hide_up.png")); } }
        /// <summary>
        /// singlepage has four variants at 146 to 149. snapshot follows with five, including
        /// _selected, at 150 to 154.
        /// </summary>
        public static Bitmap read_readtoolbar_singlepage_disable { get { return FromFile(GetImagesPath("read\\readtoolbar\\singlepage_disable.png")); } }
        public static Bitmap read_readtoolbar_singlepage_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\singlepage_down.png")); } }
        public static Bitmap read_readtoolbar_singlepage_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\singlepage_over.png")); } }
        public static Bitmap read_readtoolbar_singlepage_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\singlepage_up.png")); } }
        public static Bitmap read_readtoolbar_snapshot_disable { get { return FromFile(GetImagesPath("read\\readtoolbar\\snapshot_disable.png")); } }
        public static Bitmap read_readtoolbar_snapshot_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\snapshot_down.png")); } }
        public static Bitmap read_readtoolbar_snapshot_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\snapshot_over.png")); } }
        public static Bitmap read_readtoolbar_snapshot_selected { get { return FromFile(GetImagesPath("read\\readtoolbar\\snapshot_selected.png")); } }
        public static Bitmap read_readtoolbar_snapshot_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\snapshot_up.png")); } }
        /// <summary>
        /// tab_big_over, tab_cate_overbg and tab_cate_selectedbg are one-off files at 155 to 157.
        /// The plain tab images follow at 158 to 163: tab_down, tab_over, tab_overbg, tab_selected,
        /// tab_selectedbg and tab_up. The bg stems are their own files, not variants of the state
        /// images.
        /// </summary>
        public static Bitmap read_readtoolbar_tab_big_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\tab_big_over.png")); } }
        public static Bitmap read_readtoolbar_tab_cate_overbg { get { return FromFile(GetImagesPath("read\\readtoolbar\\tab_cate_overbg.png")); } }
        public static Bitmap read_readtoolbar_tab_cate_selectedbg { get { return FromFile(GetImagesPath("read\\readtoolbar\\tab_cate_selectedbg.png")); } }
        public static Bitmap read_readtoolbar_tab_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\tab_down.png")); } }
        public static Bitmap read_readtoolbar_tab_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\tab_over.png")); } }
        public static Bitmap read_readtoolbar_tab_overbg { get { return FromFile(GetImagesPath("read\\readtoolbar\\tab_overbg.png")); } }
        public static Bitmap read_readtoolbar_tab_selected { get { return FromFile(GetImagesPath("read\\readtoolbar\\tab_selected.png")); } }
        public static Bitmap read_readtoolbar_tab_selectedbg { get { return FromFile(GetImagesPath("read\\readtoolbar\\tab_selectedbg.png")); } }
        public static Bitmap read_readtoolbar_tab_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\tab_up.png")); } }
        /// <summary>
        /// toolbarbg is at index 164. toolbar_left, toolbar_line, toolbar_middle and toolbar_right
        /// follow at 165 to 168.
        /// </summary>
        public static Bitmap read_readtoolbar_toolbarbg { get { return FromFile(GetImagesPath("read\\readtoolbar\\toolbarbg.png")); } }
        public static Bitmap read_readtoolbar_toolbar_left { get { return FromFile(GetImagesPath("read\\readtoolbar\\toolbar_left.png")); } }
        public static Bitmap read_readtoolbar_toolbar_line { get { return FromFile(GetImagesPath("read\\readtoolbar\\toolbar_line.png")); } }
        public static Bitmap read_readtoolbar_toolbar_middle { get { return FromFile(GetImagesPath("read\\readtoolbar\\toolbar_middle.png")); } }
        public static Bitmap read_readtoolbar_toolbar_right { get { return FromFile(GetImagesPath("read\\readtoolbar\\toolbar_right.png")); } }
        /// <summary>
        /// The white pair sits at 169 and 170.
        /// </summary>
        public static Bitmap read_readtoolbar_white_1 { get { return FromFile(GetImagesPath("read\\readtoolbar\\white_1.png")); } }
        public static Bitmap read_readtoolbar_white_2 { get { return FromFile(GetImagesPath("read\\readtoolbar\\white_2.png")); } }
        /// <summary>
        /// widthfit mirrors heightfit with the same four suffixes, 112 places later: 59 + 112 =
        /// 171, so this group takes 171 to 174.
        /// </summary>
        public static Bitmap read_readtoolbar_widthfit_disable { get { return FromFile(GetImagesPath("read\\readtoolbar\\widthfit_disable.png")); } }
        public static Bitmap read_readtoolbar_widthfit_down { get { return FromFile(GetImagesPath("read\\readtoolbar\\widthfit_down.png")); } }
        public static Bitmap read_readtoolbar_widthfit_over { get { return FromFile(GetImagesPath("read\\readtoolbar\\widthfit_over.png")); } }
        public static Bitmap read_readtoolbar_widthfit_up { get { return FromFile(GetImagesPath("read\\readtoolbar\\widthfit_up.png")); } }
        /// <summary>
        /// The yellow pair is last, at 175 and 176, so the list holds 177 images. A bitmap appended
        /// after yellow_2 would get index 177 without moving anything. Inserting one earlier shifts
        /// every later index by one.
        /// </summary>
        public static Bitmap read_readtoolbar_yellow_1 { get { return FromFile(GetImagesPath("read\\readtoolbar\\yellow_1.png")); } }
        public static Bitmap read_readtoolbar_yellow_2 { get { return FromFile(GetImagesPath("read\\readtoolbar\\yellow_2.png")); } }
        /// <summary>
        /// Each read builds a new ImageList and calls every listed bitmap getter, so one access
        /// loads 177 files through FromFile. Two reads give two independent lists with the same
        /// indices, so holding one instance avoids reloading them all.
        /// </summary>
        public static ImageList read_readtoolbar
        {
            get
            {
                // A default ImageList has an ImageSize of 16 by 16 pixels and stores each added
                // image at that size. The images it hands back are therefore that size, whatever
                // the size of the PNG files.
                var il = new ImageList();
                // AddRange adds the array in order without keys, so callers reach each image only
                // by its position; for example, edit_over is element 46. The inferred element type
                // is Bitmap, and the array goes where Image[] is expected through array
                // covariance. Reordering, inserting or removing an entry silently changes which
                // image every later index shows.
                il.Images.AddRange(new[]{
                    read_readtoolbar_adopt_over,
                    read_readtoolbar_adopt_up,
                    read_readtoolbar_answer,
                    read_readtoolbar_arearubber_disable,
                    read_readtoolbar_arearubber_down,
                    read_readtoolbar_arearubber_over,
                    read_readtoolbar_arearubber_selected,
                    read_readtoolbar_arearubber_up,
                    read_readtoolbar_backreader_down,
                    read_readtoolbar_backreader_over,
                    read_readtoolbar_backreader_up,
                    read_readtoolbar_back_down,
                    read_readtoolbar_back_over,
                    read_readtoolbar_back_up,
                    read_readtoolbar_black_1,
                    read_readtoolbar_black_2,
                    read_readtoolbar_blue_1,
                    read_readtoolbar_blue_2,
                    read_readtoolbar_bookmark_disable,
                    read_readtoolbar_bookmark_down,
                    read_readtoolbar_bookmark_over,
                    read_readtoolbar_bookmark_up,
                    read_readtoolbar_bookshelf_disable,
                    read_readtoolbar_bookshelf_down,
                    read_readtoolbar_bookshelf_over,
                    read_readtoolbar_bookshelf_up,
                    read_readtoolbar_Button_Submit_down,
                    read_readtoolbar_Button_Submit_over,
                    read_readtoolbar_Button_Submit_up,
                    read_readtoolbar_catalog_disable,
                    read_readtoolbar_catalog_down,
                    read_readtoolbar_catalog_over,
                    read_readtoolbar_catalog_up,
                    read_readtoolbar_citepage_down,
                    read_readtoolbar_citepage_over,
                    read_readtoolbar_citepage_up,
                    read_readtoolbar_close_over,
                    read_readtoolbar_close_up,
                    read_readtoolbar_crash_down,
                    read_readtoolbar_crash_normal,
                    read_readtoolbar_delete_over,
                    read_readtoolbar_delete_up,
                    read_readtoolbar_doublepages_disable,
                    read_readtoolbar_doublepages_down,
                    read_readtoolbar_doublepages_over,
                    read_readtoolbar_doublepages_up,
                    read_readtoolbar_edit_over,
                    read_readtoolbar_edit_up,
                    read_readtoolbar_fullScreenoff,
                    read_readtoolbar_fullScreenoff_down,
                    read_readtoolbar_fullScreenoff_over,
                    read_readtoolbar_fullScreenoff_up,
                    read_readtoolbar_fullscreen_disable,
                    read_readtoolbar_fullscreen_down,
                    read_readtoolbar_fullscreen_over,
                    read_readtoolbar_fullscreen_up,
                    read_readtoolbar_goshelf,
                    read_readtoolbar_green_1,
                    read_readtoolbar_green_2,
                    read_readtoolbar_heightfit_disable,
                    read_readtoolbar_heightfit_down,
                    read_readtoolbar_heightfit_over,
                    read_readtoolbar_heightfit_up,
                    read_readtoolbar_left_turnpage_disable,
                    read_readtoolbar_left_turnpage_down,
                    read_readtoolbar_left_turnpage_over,
                    read_readtoolbar_left_turnpage_up,
                    read_readtoolbar_line,
                    read_readtoolbar_markupback,
                    read_readtoolbar_myanswer,
                    read_readtoolbar_network_resource_disable,
                    read_readtoolbar_network_resource_down,
                    read_readtoolbar_network_resource_over,
                    read_readtoolbar_network_resource_up,
                    read_readtoolbar_note_disable,
                    read_readtoolbar_note_down,
                    read_readtoolbar_note_over,
                    read_readtoolbar_note_up,
                    read_readtoolbar_overbg,
                    read_readtoolbar_pageback,
                    read_readtoolbar_penborder1_over,
                    read_readtoolbar_penborder1_selected,
                    read_readtoolbar_penborder1_up,
                    read_readtoolbar_penborder2_over,
                    read_readtoolbar_penborder2_selected,
                    read_readtoolbar_penborder2_up,
                    read_readtoolbar_penborder3_over,
                    read_readtoolbar_penborder3_selected,
                    read_readtoolbar_penborder3_up,
                    read_readtoolbar_penborder4_over,
                    read_readtoolbar_penborder4_selected,
                    read_readtoolbar_penborder4_up,
                    read_readtoolbar_penborder5_over,
                    read_readtoolbar_penborder5_selected,
                    read_readtoolbar_penborder5_up,
                    read_readtoolbar_pen_disable,
                    read_readtoolbar_pen_down,
                    read_readtoolbar_pen_over,
                    read_readtoolbar_pen_selected,
                    read_readtoolbar_pen_up,
                    read_readtoolbar_pink_1,
                    read_readtoolbar_pink_2,
                    read_readtoolbar_purple_1,
                    read_readtoolbar_purple_2,
                    read_readtoolbar_QA_disable,
                    read_readtoolbar_QA_down,
                    read_readtoolbar_QA_over,
                    read_readtoolbar_QA_up,
                    read_readtoolbar_question,
                    read_readtoolbar_record_disable,
                    read_readtoolbar_record_down,
                    read_readtoolbar_record_over,
                    read_readtoolbar_record_up,
                    read_readtoolbar_red_1,
                    read_readtoolbar_red_2,
                    read_readtoolbar_resource_disable,
                    read_readtoolbar_resource_down,
                    read_readtoolbar_resource_over,
                    read_readtoolbar_resource_up,
                    read_readtoolbar_right_turnpage_disable,
                    read_readtoolbar_right_turnpage_down,
                    read_readtoolbar_right_turnpage_over,
                    read_readtoolbar_right_turnpage_up,
                    read_readtoolbar_rubbertip,
                    read_readtoolbar_rubber_disable,
                    read_readtoolbar_rubber_down,
                    read_readtoolbar_rubber_over,
                    read_readtoolbar_rubber_selected,
                    read_readtoolbar_rubber_up,
                    read_readtoolbar_satisfaction,
                    read_readtoolbar_selectedbg,
                    read_readtoolbar_selectedtextbg,
                    read_readtoolbar_selecttext_disable,
                    read_readtoolbar_selecttext_down,
                    read_readtoolbar_selecttext_over,
                    read_readtoolbar_selecttext_selected,
                    read_readtoolbar_selecttext_up,
                    read_readtoolbar_select_disable,
                    read_readtoolbar_select_down,
                    read_readtoolbar_select_over,
                    read_readtoolbar_select_selected,
                    read_readtoolbar_select_up,
                    read_readtoolbar_show_hide_disable,
                    read_readtoolbar_show_hide_down,
                    read_readtoolbar_show_hide_over,
                    read_readtoolbar_show_hide_up,
                    read_readtoolbar_singlepage_disable,
                    read_readtoolbar_singlepage_down,
                    read_readtoolbar_singlepage_over,
                    read_readtoolbar_singlepage_up,
                    read_readtoolbar_snapshot_disable,
                    read_readtoolbar_snapshot_down,
                    read_readtoolbar_snapshot_over,
                    read_readtoolbar_snapshot_selected,
                    read_readtoolbar_snapshot_up,
                    read_readtoolbar_tab_big_over,
                    read_readtoolbar_tab_cate_overbg,
                    read_readtoolbar_tab_cate_selectedbg,
                    read_readtoolbar_tab_down,
                    read_readtoolbar_tab_over,
                    read_readtoolbar_tab_overbg,
                    read_readtoolbar_tab_selected,
                    read_readtoolbar_tab_selectedbg,
                    read_readtoolbar_tab_up,
                    read_readtoolbar_toolbarbg,
                    read_readtoolbar_toolbar_left,
                    read_readtoolbar_toolbar_line,
                    read_readtoolbar_toolbar_middle,
                    read_readtoolbar_toolbar_right,
                    read_readtoolbar_white_1,
                    read_readtoolbar_white_2,
                    read_readtoolbar_widthfit_disable,
                    read_readtoolbar_widthfit_down,
                    read_readtoolbar_widthfit_over,
                    read_readtoolbar_widthfit_up,
                    read_readtoolbar_yellow_1,
                    read_readtoolbar_yellow_2
                });
                // ImageList is a Component and so IDisposable. Nothing here keeps a reference to
                // it, so disposing it falls to the caller that receives it.
                return il;
            }
        }
        /// <summary>
        /// This file comes from a different folder, read\resourcemanager\bottombar, so the name
        /// carries both extra segments. This bitmap and the next are not in the read_readtoolbar
        /// list and are reached only through their own properties.
        /// </summary>
        public static Bitmap read_resourcemanager_bottombar_daochu_down { get { return FromFile(GetImagesPath("read\\resourcemanager\\bottombar\\daochu_down.png")); } }
        /// <summary>
        /// daochu has only _down and _over variants here. Like every getter in this class part,
        /// each read calls GetImagesPath and FromFile again.
        /// </summary>
        public static Bitmap read_resourcemanager_bottombar_daochu_over { get { return FromFile(GetImagesPath("read\\resourcemanager\\bottombar\\daochu_over.png")); } }
    }
}
