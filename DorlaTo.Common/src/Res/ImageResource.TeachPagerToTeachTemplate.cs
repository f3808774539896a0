/*
 * Exposes teaching-screen images as static properties of the partial ImageResource class. Each
 * Bitmap property builds a relative path under "teach", passes it through GetImagesPath and
 * returns what FromFile gives back. Each ImageList property gathers one group of those Bitmaps
 * into a new list, and the pager list draws on teach_pager_* members of the same class. No field
 * stores any result, so every read repeats the path lookup and the FromFile call. Every read of a
 * list property also creates a fresh ImageList and reads all of its member properties again, and
 * an image's position in a list comes only from its place in the array initializer.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DorlaTo.Common.Res {
	public partial class ImageResource {
		/// <summary>
		/// Builds a 56-image list from the teach_pager_* bitmap properties. The getter has no
		/// backing field, so each read yields a separate ImageList and calls all 56 member getters
		/// again. A caller that needs stable indices, or wants to avoid reloading, should keep the
		/// returned instance rather than reading the property twice.
		/// </summary>
		public static ImageList teach_pager {
			get {
				// Nothing here changes the new list's ImageSize, so it stays at the ImageList
				// default of 16 by 16 pixels, and every image added below is held and drawn at
				// that size whatever its own dimensions.
				ImageList list = new ImageList();
				// The array length literal must equal the number of initializers or the code won't
				// compile, so adding or removing a name means changing 56 too. AddRange keeps
				// array order: index 0 is addpage_down, index 26 is pageback and index 55 is
				// yulan_up, and inserting a name in the middle shifts every later index by one.
				list.Images.AddRange(new Image[56] {
					teach_pager_addpage_down,
					teach_pager_addpage_over,
					teach_pager_addpage_up,
					teach_pager_add_down,
					teach_pager_add_over,
					teach_pager_add_up,
					teach_pager_back_down,
					teach_pager_back_over,
					teach_pager_back_up,
					teach_pager_blackboard_down,
					teach_pager_blackboard_over,
					teach_pager_blackboard_up,
					teach_pager_fangda_down,
					teach_pager_fangda_over,
					teach_pager_fangda_selected,
					teach_pager_fangda_up,
					teach_pager_home_down,
					teach_pager_home_over,
					teach_pager_home_up,
					teach_pager_hulianketang_down,
					teach_pager_hulianketang_over,
					teach_pager_hulianketang_up,
					teach_pager_left_turnpage_disable,
					teach_pager_left_turnpage_down,
					teach_pager_left_turnpage_over,
					teach_pager_left_turnpage_up,
					teach_pager_pageback,
					teach_pager_pagesetting_down,
					teach_pager_pagesetting_over,
					teach_pager_pagesetting_selected,
					teach_pager_pagesetting_up,
					teach_pager_pen_down,
					teach_pager_pen_over,
					teach_pager_pen_selected,
					teach_pager_pen_up,
					teach_pager_right_turnpage_disable,
					teach_pager_right_turnpage_down,
					teach_pager_right_turnpage_over,
					teach_pager_right_turnpage_up,
					teach_pager_rubber_down,
					teach_pager_rubber_over,
					teach_pager_rubber_selected,
					teach_pager_rubber_up,
					teach_pager_select_disable,
					teach_pager_select_down,
					teach_pager_select_over,
					teach_pager_select_selected,
					teach_pager_select_up,
					teach_pager_teaching_down,
					teach_pager_teaching_over,
					teach_pager_teaching_up,
					teach_pager_toolbarbg,
					teach_pager_toolbarbg1,
					teach_pager_yulan_down,
					teach_pager_yulan_over,
					teach_pager_yulan_up
				});
				// The populated list is returned without being kept anywhere in this class, so
				// disposing it is left to whoever receives it.
				return list;
			}
		}

		/// <summary>
		/// Passes the relative path "teach\paint\ColorPicker.ico" through GetImagesPath and hands
		/// the result to FromFile. The verbatim string keeps the backslash as a literal separator.
		/// This path ends in .ico while most paths here end in .png, yet the property is typed
		/// Bitmap like the rest.
		/// </summary>
		public static Bitmap teach_paint_ColorPicker {
			get {
				return FromFile(GetImagesPath(@"teach\paint\ColorPicker.ico"));
			}
		}

		/// <summary>
		/// Same pattern as ColorPicker, here for Eraser.ico. Each read calls FromFile again rather
		/// than returning a stored value.
		/// </summary>
		public static Bitmap teach_paint_Eraser {
			get {
				return FromFile(GetImagesPath(@"teach\paint\Eraser.ico"));
			}
		}

		/// <summary>
		/// Two-entry list with ColorPicker at index 0 and Eraser at index 1, matching the
		/// initializer order. Image[2] must be updated together with the entries.
		/// </summary>
		public static ImageList teach_paint {
			get {
				ImageList list = new ImageList();
				list.Images.AddRange(new Image[2] {
					teach_paint_ColorPicker,
					teach_paint_Eraser
				});
				return list;
			}
		}

		/// <summary>
		/// First of the 14 picturecmd images, all .png paths under "teach\picturecmd". Each getter
		/// is independent of the others, so changing one image's location means editing only its
		/// own path string.
		/// </summary>
		public static Bitmap teach_picturecmd_adjust {
			get {
				return FromFile(GetImagesPath(@"teach\picturecmd\adjust.png"));
			}
		}

		public static Bitmap teach_picturecmd_art {
			get {
				return FromFile(GetImagesPath(@"teach\picturecmd\art.png"));
			}
		}

		/// <summary>
		/// art_gray and art_negative come right after art in teach_picturecmd, at indices 2 and 3.
		/// </summary>
		public static Bitmap teach_picturecmd_art_gray {
			get {
				return FromFile(GetImagesPath(@"teach\picturecmd\art_gray.png"));
			}
		}

		public static Bitmap teach_picturecmd_art_negative {
			get {
				return FromFile(GetImagesPath(@"teach\picturecmd\art_negative.png"));
			}
		}

		public static Bitmap teach_picturecmd_changepic {
			get {
				return FromFile(GetImagesPath(@"teach\picturecmd\changepic.png"));
			}
		}

		public static Bitmap teach_picturecmd_cut {
			get {
				return FromFile(GetImagesPath(@"teach\picturecmd\cut.png"));
			}
		}

		public static Bitmap teach_picturecmd_insertform {
			get {
				return FromFile(GetImagesPath(@"teach\picturecmd\insertform.png"));
			}
		}

		public static Bitmap teach_picturecmd_inserttext {
			get {
				return FromFile(GetImagesPath(@"teach\picturecmd\inserttext.png"));
			}
		}

		/// <summary>
		/// notransparence is index 8 and transparence is index 13 in teach_picturecmd, so these
		/// paired images are not adjacent in the list.
		/// </summary>
		public static Bitmap teach_picturecmd_notransparence {
			get {
				return FromFile(GetImagesPath(@"teach\picturecmd\notransparence.png"));
			}
		}

		/// <summary>
		/// The four rotate images take indices 9 through 12 of teach_picturecmd, in the order
		/// rotate, rotate_left, rotate_level, rotate_plumb.
		/// </summary>
		public static Bitmap teach_picturecmd_rotate {
			get {
				return FromFile(GetImagesPath(@"teach\picturecmd\rotate.png"));
			}
		}

		public static Bitmap teach_picturecmd_rotate_left {
			get {
				return FromFile(GetImagesPath(@"teach\picturecmd\rotate_left.png"));
			}
		}

		public static Bitmap teach_picturecmd_rotate_level {
			get {
				return FromFile(GetImagesPath(@"teach\picturecmd\rotate_level.png"));
			}
		}

		public static Bitmap teach_picturecmd_rotate_plumb {
			get {
				return FromFile(GetImagesPath(@"teach\picturecmd\rotate_plumb.png"));
			}
		}

		public static Bitmap teach_picturecmd_transparence {
			get {
				return FromFile(GetImagesPath(@"teach\picturecmd\transparence.png"));
			}
		}

		/// <summary>
		/// Builds a 14-image list from the picturecmd properties, running all 14 getters and
		/// returning a new ImageList on each read. Code that indexes into it, for example index 5
		/// for cut, depends on the exact order below.
		/// </summary>
		public static ImageList teach_picturecmd {
			get {
				ImageList list = new ImageList();
				list.Images.AddRange(new Image[14] {
					teach_picturecmd_adjust,
					teach_picturecmd_art,
					teach_picturecmd_art_gray,
					teach_picturecmd_art_negative,
					teach_picturecmd_changepic,
					teach_picturecmd_cut,
					teach_picturecmd_insertform,
					teach_picturecmd_inserttext,
					teach_picturecmd_notransparence,
					teach_picturecmd_rotate,
					teach_picturecmd_rotate_left,
					teach_picturecmd_rotate_level,
					teach_picturecmd_rotate_plumb,
					teach_picturecmd_transparence
				});
				return list;
			}
		}

		/// <summary>
		/// The pause, play and stop images each come in four states (down, over, selected and up),
		/// plus a xiao set with the same four states. Every path string repeats the property name
		/// after "teach\playercmd\".
		/// </summary>
		public static Bitmap teach_playercmd_pause_down {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\pause_down.png"));
			}
		}

		public static Bitmap teach_playercmd_pause_over {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\pause_over.png"));
			}
		}

		public static Bitmap teach_playercmd_pause_selected {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\pause_selected.png"));
			}
		}

		public static Bitmap teach_playercmd_pause_up {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\pause_up.png"));
			}
		}

		/// <summary>
		/// The pause xiao states take indices 4 to 7 in teach_playercmd, right after the plain
		/// pause states at 0 to 3.
		/// </summary>
		public static Bitmap teach_playercmd_pause_xiao_down {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\pause_xiao_down.png"));
			}
		}

		public static Bitmap teach_playercmd_pause_xiao_over {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\pause_xiao_over.png"));
			}
		}

		public static Bitmap teach_playercmd_pause_xiao_selected {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\pause_xiao_selected.png"));
			}
		}

		public static Bitmap teach_playercmd_pause_xiao_up {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\pause_xiao_up.png"));
			}
		}

		/// <summary>
		/// play starts at index 8: play_down is 8, play_over 9, play_selected 10 and play_up 11,
		/// followed by play_xiao at 12 to 15.
		/// </summary>
		public static Bitmap teach_playercmd_play_down {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\play_down.png"));
			}
		}

		public static Bitmap teach_playercmd_play_over {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\play_over.png"));
			}
		}

		public static Bitmap teach_playercmd_play_selected {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\play_selected.png"));
			}
		}

		public static Bitmap teach_playercmd_play_up {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\play_up.png"));
			}
		}

		public static Bitmap teach_playercmd_play_xiao_down {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\play_xiao_down.png"));
			}
		}

		public static Bitmap teach_playercmd_play_xiao_over {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\play_xiao_over.png"));
			}
		}

		public static Bitmap teach_playercmd_play_xiao_selected {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\play_xiao_selected.png"));
			}
		}

		public static Bitmap teach_playercmd_play_xiao_up {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\play_xiao_up.png"));
			}
		}

		/// <summary>
		/// stop starts at index 16, with stop_xiao at 20 to 23. Every action block is therefore
		/// eight entries wide, and a block starts at 8 times the action's position (pause 0, play
		/// 1, stop 2, so stop starts at 16).
		/// </summary>
		public static Bitmap teach_playercmd_stop_down {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\stop_down.png"));
			}
		}

		public static Bitmap teach_playercmd_stop_over {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\stop_over.png"));
			}
		}

		public static Bitmap teach_playercmd_stop_selected {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\stop_selected.png"));
			}
		}

		public static Bitmap teach_playercmd_stop_up {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\stop_up.png"));
			}
		}

		public static Bitmap teach_playercmd_stop_xiao_down {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\stop_xiao_down.png"));
			}
		}

		public static Bitmap teach_playercmd_stop_xiao_over {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\stop_xiao_over.png"));
			}
		}

		public static Bitmap teach_playercmd_stop_xiao_selected {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\stop_xiao_selected.png"));
			}
		}

		public static Bitmap teach_playercmd_stop_xiao_up {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\stop_xiao_up.png"));
			}
		}

		/// <summary>
		/// Vclose and V have only an up image, unlike the four-state images above, and land at
		/// indices 24 and 25 of teach_playercmd.
		/// </summary>
		public static Bitmap teach_playercmd_Vclose_up {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\Vclose_up.png"));
			}
		}

		public static Bitmap teach_playercmd_V_up {
			get {
				return FromFile(GetImagesPath(@"teach\playercmd\V_up.png"));
			}
		}

		/// <summary>
		/// 26-entry list made of three blocks of eight for pause, play and stop, followed by
		/// Vclose_up and V_up. Adding a state to one block shifts every later index and breaks the
		/// eight-wide arithmetic.
		/// </summary>
		public static ImageList teach_playercmd {
			get {
				ImageList list = new ImageList();
				list.Images.AddRange(new Image[26] {
					teach_playercmd_pause_down,
					teach_playercmd_pause_over,
					teach_playercmd_pause_selected,
					teach_playercmd_pause_up,
					teach_playercmd_pause_xiao_down,
					teach_playercmd_pause_xiao_over,
					teach_playercmd_pause_xiao_selected,
					teach_playercmd_pause_xiao_up,
					teach_playercmd_play_down,
					teach_playercmd_play_over,
					teach_playercmd_play_selected,
					teach_playercmd_play_up,
					teach_playercmd_play_xiao_down,
					teach_playercmd_play_xiao_over,
					teach_playercmd_play_xiao_selected,
					teach_playercmd_play_xiao_up,
					teach_playercmd_stop_down,
					teach_playercmd_stop_over,
					teach_playercmd_stop_selected,
					teach_playercmd_stop_up,
					teach_playercmd_stop_xiao_down,
					teach_playercmd_stop_xiao_over,
					teach_playercmd_stop_xiao_selected,
					teach_playercmd_stop_xiao_up,
					teach_playercmd_Vclose_up,
					teach_playercmd_V_up
				});
				return list;
			}
		}

		/// <summary>
		/// line_pic and logo_pic have no state suffix and take indices 0 and 1 of teach_projectcmd.
		/// </summary>
		public static Bitmap teach_projectcmd_line_pic {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\line_pic.png"));
			}
		}

		public static Bitmap teach_projectcmd_logo_pic {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\logo_pic.png"));
			}
		}

		/// <summary>
		/// new_blank and new each have down, over and up images, occupying indices 2 to 4 and 5 to
		/// 7.
		/// </summary>
		public static Bitmap teach_projectcmd_new_blank_down {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\new_blank_down.png"));
			}
		}

		public static Bitmap teach_projectcmd_new_blank_over {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\new_blank_over.png"));
			}
		}

		public static Bitmap teach_projectcmd_new_blank_up {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\new_blank_up.png"));
			}
		}

		public static Bitmap teach_projectcmd_new_down {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\new_down.png"));
			}
		}

		public static Bitmap teach_projectcmd_new_over {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\new_over.png"));
			}
		}

		public static Bitmap teach_projectcmd_new_up {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\new_up.png"));
			}
		}

		/// <summary>
		/// open has a plain image at index 8 as well as its down, over and up states at 9 to 11,
		/// giving it four entries. new_blank, new, overflow, redo, save, setting and undo have
		/// three each.
		/// </summary>
		public static Bitmap teach_projectcmd_open {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\open.png"));
			}
		}

		public static Bitmap teach_projectcmd_open_down {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\open_down.png"));
			}
		}

		public static Bitmap teach_projectcmd_open_over {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\open_over.png"));
			}
		}

		public static Bitmap teach_projectcmd_open_up {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\open_up.png"));
			}
		}

		public static Bitmap teach_projectcmd_overflow_down {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\overflow_down.png"));
			}
		}

		public static Bitmap teach_projectcmd_overflow_over {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\overflow_over.png"));
			}
		}

		public static Bitmap teach_projectcmd_overflow_up {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\overflow_up.png"));
			}
		}

		/// <summary>
		/// prepare16 has no state suffix and sits at index 15, between overflow (12 to 14) and redo
		/// (16 to 18).
		/// </summary>
		public static Bitmap teach_projectcmd_prepare16 {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\prepare16.png"));
			}
		}

		public static Bitmap teach_projectcmd_redo_down {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\redo_down.png"));
			}
		}

		public static Bitmap teach_projectcmd_redo_over {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\redo_over.png"));
			}
		}

		public static Bitmap teach_projectcmd_redo_up {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\redo_up.png"));
			}
		}

		/// <summary>
		/// save, setting and undo follow redo at indices 19 to 21, 22 to 24 and 25 to 27, each in
		/// down, over, up order.
		/// </summary>
		public static Bitmap teach_projectcmd_save_down {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\save_down.png"));
			}
		}

		public static Bitmap teach_projectcmd_save_over {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\save_over.png"));
			}
		}

		public static Bitmap teach_projectcmd_save_up {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\save_up.png"));
			}
		}

		public static Bitmap teach_projectcmd_setting_down {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\setting_down.png"));
			}
		}

		public static Bitmap teach_projectcmd_setting_over {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\setting_over.png"));
			}
		}

		public static Bitmap teach_projectcmd_setting_up {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\setting_up.png"));
			}
		}

		public static Bitmap teach_projectcmd_undo_down {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\undo_down.png"));
			}
		}

		public static Bitmap teach_projectcmd_undo_over {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\undo_over.png"));
			}
		}

		public static Bitmap teach_projectcmd_undo_up {
			get {
				return FromFile(GetImagesPath(@"teach\projectcmd\undo_up.png"));
			}
		}

		/// <summary>
		/// Builds the 28-image projectcmd list, whose last entry at index 27 is undo_up. Image[28]
		/// must track any change in the number of entries.
		/// </summary>
		public static ImageList teach_projectcmd {
			get {
				ImageList list = new ImageList();
				list.Images.AddRange(new Image[28] {
					teach_projectcmd_line_pic,
					teach_projectcmd_logo_pic,
					teach_projectcmd_new_blank_down,
					teach_projectcmd_new_blank_over,
					teach_projectcmd_new_blank_up,
					teach_projectcmd_new_down,
					teach_projectcmd_new_over,
					teach_projectcmd_new_up,
					teach_projectcmd_open,
					teach_projectcmd_open_down,
					teach_projectcmd_open_over,
					teach_projectcmd_open_up,
					teach_projectcmd_overflow_down,
					teach_projectcmd_overflow_over,
					teach_projectcmd_overflow_up,
					teach_projectcmd_prepare16,
					teach_projectcmd_redo_down,
					teach_projectcmd_redo_over,
					teach_projectcmd_redo_up,
					teach_projectcmd_save_down,
					teach_projectcmd_save_over,
					teach_projectcmd_save_up,
					teach_projectcmd_setting_down,
					teach_projectcmd_setting_over,
					teach_projectcmd_setting_up,
					teach_projectcmd_undo_down,
					teach_projectcmd_undo_over,
					teach_projectcmd_undo_up
				});
				return list;
			}
		}

		/// <summary>
		/// rightcmd images are .png paths under "teach\rightcmd", one per name with no down, over
		/// or up variants.
		/// </summary>
		public static Bitmap teach_rightcmd_copy {
			get {
				return FromFile(GetImagesPath(@"teach\rightcmd\copy.png"));
			}
		}

		public static Bitmap teach_rightcmd_cut {
			get {
				return FromFile(GetImagesPath(@"teach\rightcmd\cut.png"));
			}
		}

		public static Bitmap teach_rightcmd_delete {
			get {
				return FromFile(GetImagesPath(@"teach\rightcmd\delete.png"));
			}
		}

		/// <summary>
		/// downlayer, firstlayer and lastlayer are indices 3, 4 and 5 in teach_rightcmd, while
		/// uplayer is the last entry at index 9.
		/// </summary>
		public static Bitmap teach_rightcmd_downlayer {
			get {
				return FromFile(GetImagesPath(@"teach\rightcmd\downlayer.png"));
			}
		}

		public static Bitmap teach_rightcmd_firstlayer {
			get {
				return FromFile(GetImagesPath(@"teach\rightcmd\firstlayer.png"));
			}
		}

		public static Bitmap teach_rightcmd_lastlayer {
			get {
				return FromFile(GetImagesPath(@"teach\rightcmd\lastlayer.png"));
			}
		}

		public static Bitmap teach_rightcmd_paste {
			get {
				return FromFile(GetImagesPath(@"teach\rightcmd\paste.png"));
			}
		}

		public static Bitmap teach_rightcmd_property {
			get {
				return FromFile(GetImagesPath(@"teach\rightcmd\property.png"));
			}
		}

		public static Bitmap teach_rightcmd_select {
			get {
				return FromFile(GetImagesPath(@"teach\rightcmd\select.png"));
			}
		}

		public static Bitmap teach_rightcmd_uplayer {
			get {
				return FromFile(GetImagesPath(@"teach\rightcmd\uplayer.png"));
			}
		}

		/// <summary>
		/// 10-image list in initializer order, from copy at 0 to uplayer at 9. A new list is built
		/// on each read.
		/// </summary>
		public static ImageList teach_rightcmd {
			get {
				ImageList list = new ImageList();
				list.Images.AddRange(new Image[10] {
					teach_rightcmd_copy,
					teach_rightcmd_cut,
					teach_rightcmd_delete,
					teach_rightcmd_downlayer,
					teach_rightcmd_firstlayer,
					teach_rightcmd_lastlayer,
					teach_rightcmd_paste,
					teach_rightcmd_property,
					teach_rightcmd_select,
					teach_rightcmd_uplayer
				});
				return list;
			}
		}

		/// <summary>
		/// arrow is read from a .bmp path while its neighbours use .png. The same FromFile call is
		/// used whatever the extension.
		/// </summary>
		public static Bitmap teach_sharpcmd_arrow {
			get {
				return FromFile(GetImagesPath(@"teach\sharpcmd\arrow.bmp"));
			}
		}

		public static Bitmap teach_sharpcmd_arrowsline {
			get {
				return FromFile(GetImagesPath(@"teach\sharpcmd\arrowsline.png"));
			}
		}

		public static Bitmap teach_sharpcmd_color {
			get {
				return FromFile(GetImagesPath(@"teach\sharpcmd\color.png"));
			}
		}

		public static Bitmap teach_sharpcmd_dottedline {
			get {
				return FromFile(GetImagesPath(@"teach\sharpcmd\dottedline.png"));
			}
		}

		public static Bitmap teach_sharpcmd_down {
			get {
				return FromFile(GetImagesPath(@"teach\sharpcmd\down.png"));
			}
		}

		public static Bitmap teach_sharpcmd_fill {
			get {
				return FromFile(GetImagesPath(@"teach\sharpcmd\fill.png"));
			}
		}

		public static Bitmap teach_sharpcmd_group {
			get {
				return FromFile(GetImagesPath(@"teach\sharpcmd\group.png"));
			}
		}

		public static Bitmap teach_sharpcmd_thicknessline {
			get {
				return FromFile(GetImagesPath(@"teach\sharpcmd\thicknessline.png"));
			}
		}

		/// <summary>
		/// thinkness also points to a .bmp path. The file name in the string is spelled the same
		/// way as the property name, so both must be changed together if the file name changes.
		/// </summary>
		public static Bitmap teach_sharpcmd_thinkness {
			get {
				return FromFile(GetImagesPath(@"teach\sharpcmd\thinkness.bmp"));
			}
		}

		public static Bitmap teach_sharpcmd_top {
			get {
				return FromFile(GetImagesPath(@"teach\sharpcmd\top.png"));
			}
		}

		public static Bitmap teach_sharpcmd_ungroup {
			get {
				return FromFile(GetImagesPath(@"teach\sharpcmd\ungroup.png"));
			}
		}

		/// <summary>
		/// vline is the third .bmp path in this group and sits at index 11 of teach_sharpcmd.
		/// </summary>
		public static Bitmap teach_sharpcmd_vline {
			get {
				return FromFile(GetImagesPath(@"teach\sharpcmd\vline.bmp"));
			}
		}

		public static Bitmap teach_sharpcmd_white {
			get {
				return FromFile(GetImagesPath(@"teach\sharpcmd\white.png"));
			}
		}

		/// <summary>
		/// Builds the 13-image sharpcmd list. Entries 0, 8 and 11 come from .bmp paths and the
		/// other ten from .png paths.
		/// </summary>
		public static ImageList teach_sharpcmd {
			get {
				ImageList list = new ImageList();
				list.Images.AddRange(new Image[13] {
					teach_sharpcmd_arrow,
					teach_sharpcmd_arrowsline,
					teach_sharpcmd_color,
					teach_sharpcmd_dottedline,
					teach_sharpcmd_down,
					teach_sharpcmd_fill,
					teach_sharpcmd_group,
					teach_sharpcmd_thicknessline,
					teach_sharpcmd_thinkness,
					teach_sharpcmd_top,
					teach_sharpcmd_ungroup,
					teach_sharpcmd_vline,
					teach_sharpcmd_white
				});
				return list;
			}
		}

		/// <summary>
		/// tablecmd images 1, 2 and 3 each have down, over and select states ("select" rather than
		/// "selected" as in other groups). So 1 takes indices 0 to 2, 2 takes 3 to 5 and 3 takes 6
		/// to 8.
		/// </summary>
		public static Bitmap teach_tablecmd_1_down {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\1_down.png"));
			}
		}

		public static Bitmap teach_tablecmd_1_over {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\1_over.png"));
			}
		}

		public static Bitmap teach_tablecmd_1_select {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\1_select.png"));
			}
		}

		public static Bitmap teach_tablecmd_2_down {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\2_down.png"));
			}
		}

		public static Bitmap teach_tablecmd_2_over {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\2_over.png"));
			}
		}

		public static Bitmap teach_tablecmd_2_select {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\2_select.png"));
			}
		}

		public static Bitmap teach_tablecmd_3_down {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\3_down.png"));
			}
		}

		public static Bitmap teach_tablecmd_3_over {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\3_over.png"));
			}
		}

		public static Bitmap teach_tablecmd_3_select {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\3_select.png"));
			}
		}

		/// <summary>
		/// deleteform_1 and deleteform_2 follow at indices 9 and 10, then fillcolor at 11 and
		/// form_1 and form_2 at 12 and 13.
		/// </summary>
		public static Bitmap teach_tablecmd_deleteform_1 {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\deleteform_1.png"));
			}
		}

		public static Bitmap teach_tablecmd_deleteform_2 {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\deleteform_2.png"));
			}
		}

		public static Bitmap teach_tablecmd_fillcolor {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\fillcolor.png"));
			}
		}

		public static Bitmap teach_tablecmd_form_1 {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\form_1.png"));
			}
		}

		public static Bitmap teach_tablecmd_form_2 {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\form_2.png"));
			}
		}

		/// <summary>
		/// insertform_1 through insertform_6 are indices 14 to 19, and the lettered insertform_a to
		/// insertform_d follow at 20 to 23.
		/// </summary>
		public static Bitmap teach_tablecmd_insertform_1 {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\insertform_1.png"));
			}
		}

		public static Bitmap teach_tablecmd_insertform_2 {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\insertform_2.png"));
			}
		}

		public static Bitmap teach_tablecmd_insertform_3 {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\insertform_3.png"));
			}
		}

		public static Bitmap teach_tablecmd_insertform_4 {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\insertform_4.png"));
			}
		}

		public static Bitmap teach_tablecmd_insertform_5 {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\insertform_5.png"));
			}
		}

		public static Bitmap teach_tablecmd_insertform_6 {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\insertform_6.png"));
			}
		}

		public static Bitmap teach_tablecmd_insertform_a {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\insertform_a.png"));
			}
		}

		public static Bitmap teach_tablecmd_insertform_b {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\insertform_b.png"));
			}
		}

		public static Bitmap teach_tablecmd_insertform_c {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\insertform_c.png"));
			}
		}

		public static Bitmap teach_tablecmd_insertform_d {
			get {
				return FromFile(GetImagesPath(@"teach\tablecmd\insertform_d.png"));
			}
		}

		/// <summary>
		/// Builds the 24-image tablecmd list, ending with insertform_d at index 23. Changing
		/// Image[24] without changing the entries, or the reverse, stops compilation.
		/// </summary>
		public static ImageList teach_tablecmd {
			get {
				ImageList list = new ImageList();
				list.Images.AddRange(new Image[24] {
					teach_tablecmd_1_down,
					teach_tablecmd_1_over,
					teach_tablecmd_1_select,
					teach_tablecmd_2_down,
					teach_tablecmd_2_over,
					teach_tablecmd_2_select,
					teach_tablecmd_3_down,
					teach_tablecmd_3_over,
					teach_tablecmd_3_select,
					teach_tablecmd_deleteform_1,
					teach_tablecmd_deleteform_2,
					teach_tablecmd_fillcolor,
					teach_tablecmd_form_1,
					teach_tablecmd_form_2,
					teach_tablecmd_insertform_1,
					teach_tablecmd_insertform_2,
					teach_tablecmd_insertform_3,
					teach_tablecmd_insertform_4,
					teach_tablecmd_insertform_5,
					teach_tablecmd_insertform_6,
					teach_tablecmd_insertform_a,
					teach_tablecmd_insertform_b,
					teach_tablecmd_insertform_c,
					teach_tablecmd_insertform_d
				});
				return list;
			}
		}

		/// <summary>
		/// template images are paths under "teach\template". Unlike the groups above, none of them
		/// is placed in an ImageList by this code, so no list index applies to them here.
		/// </summary>
		public static Bitmap teach_template_bottom {
			get {
				return FromFile(GetImagesPath(@"teach\template\bottom.png"));
			}
		}

		/// <summary>
		/// button1, button2 and buttonzdy below each come in down, over and up states.
		/// </summary>
		public static Bitmap teach_template_button1_down {
			get {
				return FromFile(GetImagesPath(@"teach\template\button1_down.png"));
			}
		}

		public static Bitmap teach_template_button1_over {
			get {
				return FromFile(GetImagesPath(@"teach\template\button1_over.png"));
			}
		}

		public static Bitmap teach_template_button1_up {
			get {
				return FromFile(GetImagesPath(@"teach\template\button1_up.png"));
			}
		}

		public static Bitmap teach_template_button2_down {
			get {
				return FromFile(GetImagesPath(@"teach\template\button2_down.png"));
			}
		}

		public static Bitmap teach_template_button2_over {
			get {
				return FromFile(GetImagesPath(@"teach\template\button2_over.png"));
			}
		}

		public static Bitmap teach_template_button2_up {
			get {
				return FromFile(GetImagesPath(@"teach\template\button2_up.png"));
			}
		}

		/// <summary>
		/// buttonbg has no state suffix and stands alone between the button2 and buttonzdy images.
		/// </summary>
		public static Bitmap teach_template_buttonbg {
			get {
				return FromFile(GetImagesPath(@"teach\template\buttonbg.png"));
			}
		}

		public static Bitmap teach_template_buttonzdy_down {
			get {
				return FromFile(GetImagesPath(@"teach\template\buttonzdy_down.png"));
			}
		}

		public static Bitmap teach_template_buttonzdy_over {
			get {
				return FromFile(GetImagesPath(@"teach\template\buttonzdy_over.png"));
			}
		}

		public static Bitmap teach_template_buttonzdy_up {
			get {
				return FromFile(GetImagesPath(@"teach\template\buttonzdy_up.png"));
			}
		}

		/// <summary>
		/// close and custom are single images without state variants.
		/// </summary>
		public static Bitmap teach_template_close {
			get {
				return FromFile(GetImagesPath(@"teach\template\close.png"));
			}
		}

		public static Bitmap teach_template_custom {
			get {
				return FromFile(GetImagesPath(@"teach\template\custom.png"));
			}
		}

		/// <summary>
		/// hhdown and hhup each have down, over and up images, read from paths that repeat the
		/// property names.
		/// </summary>
		public static Bitmap teach_template_hhdown_down {
			get {
				return FromFile(GetImagesPath(@"teach\template\hhdown_down.png"));
			}
		}

		public static Bitmap teach_template_hhdown_over {
			get {
				return FromFile(GetImagesPath(@"teach\template\hhdown_over.png"));
			}
		}

		public static Bitmap teach_template_hhdown_up {
			get {
				return FromFile(GetImagesPath(@"teach\template\hhdown_up.png"));
			}
		}

		public static Bitmap teach_template_hhup_down {
			get {
				return FromFile(GetImagesPath(@"teach\template\hhup_down.png"));
			}
		}

		public static Bitmap teach_template_hhup_over {
			get {
				return FromFile(GetImagesPath(@"teach\template\hhup_over.png"));
			}
		}

		/// <summary>
		/// Like every getter here, it returns FromFile's result directly with no check and no
		/// stored copy. Any exception thrown inside GetImagesPath or FromFile propagates to the
		/// code reading this property.
		/// </summary>
		public static Bitmap teach_template_hhup_up {
			get {
				return FromFile(GetImagesPath(@"teach\template\hhup_up.png"));
			}
		}
	}
}
