/*
 * Exposes image assets for the schedule, shadow, shop, sys and teach areas as static properties of
 * the partial ImageResource class. Each Bitmap property passes a fixed relative path to
 * GetImagesPath, hands that result to FromFile and returns FromFile's value unchanged. Nothing
 * stores that value, so every read repeats both calls. Each ImageList property builds a new
 * ImageList on every read and fills it by reading the matching Bitmap properties in a fixed order,
 * and that order sets the index callers use for each image. No fields are declared here, so the
 * properties can be read in any order.
 */
using System.Windows.Forms;
using System.Drawing;
namespace DorlaTo.Common.Res
{
	public partial class ImageResource
	{
		#region attribute

		/// <summary>
		/// Builds a new list of 60 images every time it is read, taken from the schedule_ Bitmap
		/// properties of this class. The array order sets each image's index: schedule_add is index
		/// 0, schedule_alert index 7 and schedule_teaching_up index 59. One read of this property
		/// therefore reads all 60 image properties, and each of those makes its own GetImagesPath
		/// and FromFile calls.
		/// </summary>
		public static ImageList schedule{
			get
			{
				// A new ImageList is made on every read and nothing here keeps a reference to it,
				// so the caller owns it; because ImageList is a component, disposing it is also
				// the caller's job. ImageSize and ColorDepth are not set, so the list keeps their
				// default values.
				ImageList ml = new ImageList();
                				// AddRange appends the array in order, and that order fixes the
                				// indices callers rely on. Add a new image at the end of the array
                				// so that existing indices stay the same. If reading any element
                				// throws, the exception leaves this getter and no list is
                				// returned.
                				ml.Images.AddRange( new Image[]{			 				
					schedule_add, 
					schedule_addschedule_down, 
					schedule_addschedule_over, 
					schedule_addschedule_up, 
					schedule_add_down, 
					schedule_add_over, 
					schedule_add_up, 
					schedule_alert, 
					schedule_BookRef, 
					schedule_button_1, 
					schedule_button_1_down, 
					schedule_button_1_over, 
					schedule_button_2, 
					schedule_button_2_down, 
					schedule_button_2_over, 
					schedule_button__3_up, 
					schedule_button__window_no_down, 
					schedule_button__window_no_over, 
					schedule_button__window_no_up, 
					schedule_button__window_yes_down, 
					schedule_button__window_yes_over, 
					schedule_button__window_yes_up, 
					schedule_center_bj, 
					schedule_chinese, 
					schedule_classmessage, 
					schedule_CourseOprate, 
					schedule_CourseWare, 
					schedule_DayCourseLog, 
					schedule_del, 
					schedule_del_down, 
					schedule_del_over, 
					schedule_del_up, 
					schedule_empty, 
					schedule_goshop_down, 
					schedule_goshop_over, 
					schedule_goshop_up, 
					schedule_heard_bj, 
					schedule_HomeWorkRef, 
					schedule_LaterMsg, 
					schedule_laterread, 
					schedule_lc_kechengbiao, 
					schedule_left_1, 
					schedule_Line_kechengbiao, 
					schedule_math, 
					schedule_menudelete, 
					schedule_MsgImg, 
					schedule_MyHomework, 
					schedule_noreadrecord, 
					schedule_noschedule, 
					schedule_pic_1, 
					schedule_pic_2, 
					schedule_right_1, 
					schedule_set_down, 
					schedule_set_normal, 
					schedule_set_over, 
					schedule_Smile_lc, 
					schedule_teaching, 
					schedule_teaching_down, 
					schedule_teaching_over, 
					schedule_teaching_up					});

				// Two reads of schedule give two separate lists, so they are never the same object
				// even though their contents are read from the same paths.
				return ml;
			}
		}

				/// <summary>
				/// The property name is the folder path and the file name joined by underscores,
				/// without the .png extension. shadow_tshadowdown reads shadow\tshadowdown.png,
				/// where the doubled backslash in the C# literal is a single Windows path
				/// separator.
				/// </summary>
				public static System.Drawing.Bitmap shadow_tshadowdown
		{
			get
			{
				// GetImagesPath runs first and FromFile receives its result. Any exception from
				// either call reaches whoever read the property, because nothing here catches it.
				return ImageResource.FromFile(ImageResource.GetImagesPath("shadow\\tshadowdown.png"));
			}
		}

		/// <summary>
		/// Same pattern as shadow_tshadowdown, for shadow\tshadowdownleft.png. It sits at index 1
		/// in the shadow list.
		/// </summary>
		public static System.Drawing.Bitmap shadow_tshadowdownleft
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shadow\\tshadowdownleft.png"));
			}
		}

		/// <summary>
		/// Reads shadow\tshadowdownright.png and sits at index 2 in the shadow list.
		/// </summary>
		public static System.Drawing.Bitmap shadow_tshadowdownright
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shadow\\tshadowdownright.png"));
			}
		}

		/// <summary>
		/// Reads shadow\tshadowright.png and sits at index 3 in the shadow list.
		/// </summary>
		public static System.Drawing.Bitmap shadow_tshadowright
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shadow\\tshadowright.png"));
			}
		}

		/// <summary>
		/// Reads shadow\tshadowtopright.png, the last of the five shadow images, at index 4 in the
		/// shadow list.
		/// </summary>
		public static System.Drawing.Bitmap shadow_tshadowtopright
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shadow\\tshadowtopright.png"));
			}
		}


		/// <summary>
		/// Five images in declaration order: tshadowdown at 0, tshadowdownleft at 1,
		/// tshadowdownright at 2, tshadowright at 3 and tshadowtopright at 4. A list index here
		/// equals the position of the property among the five shadow properties above.
		/// </summary>
		public static ImageList shadow{
			get
			{
				ImageList ml = new ImageList();
                				// If this array is reordered, every caller that picks a shadow
                				// image by index gets a different image. For example, moving
                				// tshadowright first would make index 0 mean tshadowright.png.
                				ml.Images.AddRange( new Image[]{			 				
					shadow_tshadowdown, 
					shadow_tshadowdownleft, 
					shadow_tshadowdownright, 
					shadow_tshadowright, 
					shadow_tshadowtopright					});

				return ml;
			}
		}
				/// <summary>
				/// The first of the shop images, all read from the shop folder. As with the shadow
				/// set, each read calls GetImagesPath and FromFile again, so a caller that needs
				/// the same image repeatedly makes a new call each time unless it keeps the
				/// returned value.
				/// </summary>
				public static System.Drawing.Bitmap shop_arrow_select
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\arrow_select.png"));
			}
		}

		public static System.Drawing.Bitmap shop_arrow_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\arrow_up.png"));
			}
		}

		/// <summary>
		/// shop_basemap_center, shop_basemap_left and shop_basemap_right are three files from the
		/// same folder. In the shop list they sit at indices 2, 3 and 4.
		/// </summary>
		public static System.Drawing.Bitmap shop_basemap_center
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\basemap_center.png"));
			}
		}

		public static System.Drawing.Bitmap shop_basemap_left
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\basemap_left.png"));
			}
		}

		public static System.Drawing.Bitmap shop_basemap_right
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\basemap_right.png"));
			}
		}

		/// <summary>
		/// The three cover_shadow images, for book, tass and video, sit at indices 5, 6 and 7 in
		/// the shop list.
		/// </summary>
		public static System.Drawing.Bitmap shop_cover_shadow_book
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\cover_shadow_book.png"));
			}
		}

		public static System.Drawing.Bitmap shop_cover_shadow_tass
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\cover_shadow_tass.png"));
			}
		}

		public static System.Drawing.Bitmap shop_cover_shadow_video
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\cover_shadow_video.png"));
			}
		}

		/// <summary>
		/// shop_download_down and shop_download_up sit at indices 8 and 9 in the shop list.
		/// </summary>
		public static System.Drawing.Bitmap shop_download_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\download_down.png"));
			}
		}

		public static System.Drawing.Bitmap shop_download_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\download_up.png"));
			}
		}

		public static System.Drawing.Bitmap shop_empty_item
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\empty_item.png"));
			}
		}

		/// <summary>
		/// shop_error_icon and shop_error_refresh sit at indices 11 and 12, right after
		/// shop_empty_item at 10.
		/// </summary>
		public static System.Drawing.Bitmap shop_error_icon
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\error_icon.png"));
			}
		}

		public static System.Drawing.Bitmap shop_error_refresh
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\error_refresh.png"));
			}
		}

		public static System.Drawing.Bitmap shop_free_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\free_up.png"));
			}
		}

		/// <summary>
		/// The homepage set has three files, with suffixes _disable, _down and _up. They take
		/// indices 14, 15 and 16 in the shop list.
		/// </summary>
		public static System.Drawing.Bitmap shop_homepage_disable
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\homepage_disable.png"));
			}
		}

		public static System.Drawing.Bitmap shop_homepage_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\homepage_down.png"));
			}
		}

		public static System.Drawing.Bitmap shop_homepage_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\homepage_up.png"));
			}
		}

		/// <summary>
		/// The onepage set uses the same three suffixes as homepage and takes indices 17, 18 and
		/// 19.
		/// </summary>
		public static System.Drawing.Bitmap shop_onepage_disable
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\onepage_disable.png"));
			}
		}

		public static System.Drawing.Bitmap shop_onepage_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\onepage_down.png"));
			}
		}

		public static System.Drawing.Bitmap shop_onepage_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\onepage_up.png"));
			}
		}

		/// <summary>
		/// shop_page_down and shop_page_up sit at indices 20 and 21 in the shop list.
		/// </summary>
		public static System.Drawing.Bitmap shop_page_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\page_down.png"));
			}
		}

		public static System.Drawing.Bitmap shop_page_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\page_up.png"));
			}
		}

		/// <summary>
		/// The file name inside the literal is what is looked up, so renaming the property alone
		/// does not change which file is read.
		/// </summary>
		public static System.Drawing.Bitmap shop_shopbotton_select
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\shopbotton_select.png"));
			}
		}

		public static System.Drawing.Bitmap shop_shopbotton_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\shopbotton_up.png"));
			}
		}

		/// <summary>
		/// shop_shortcutbar_bottom and shop_shortcutbar_top are the last two shop images, at
		/// indices 24 and 25.
		/// </summary>
		public static System.Drawing.Bitmap shop_shortcutbar_bottom
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\shortcutbar_bottom.png"));
			}
		}

		public static System.Drawing.Bitmap shop_shortcutbar_top
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("shop\\shortcutbar_top.png"));
			}
		}


		/// <summary>
		/// 26 images in the order declared above, from shop_arrow_select at index 0 to
		/// shop_shortcutbar_top at 25. For example, shop_error_icon is index 11 and shop_free_up is
		/// index 13.
		/// </summary>
		public static ImageList shop{
			get
			{
				ImageList ml = new ImageList();
                				// All 26 properties are read here in one pass, so building this
                				// list makes 26 pairs of GetImagesPath and FromFile calls.
                				ml.Images.AddRange( new Image[]{			 				
					shop_arrow_select, 
					shop_arrow_up, 
					shop_basemap_center, 
					shop_basemap_left, 
					shop_basemap_right, 
					shop_cover_shadow_book, 
					shop_cover_shadow_tass, 
					shop_cover_shadow_video, 
					shop_download_down, 
					shop_download_up, 
					shop_empty_item, 
					shop_error_icon, 
					shop_error_refresh, 
					shop_free_up, 
					shop_homepage_disable, 
					shop_homepage_down, 
					shop_homepage_up, 
					shop_onepage_disable, 
					shop_onepage_down, 
					shop_onepage_up, 
					shop_page_down, 
					shop_page_up, 
					shop_shopbotton_select, 
					shop_shopbotton_up, 
					shop_shortcutbar_bottom, 
					shop_shortcutbar_top					});

				return ml;
			}
		}
				/// <summary>
				/// This is the only path in this group ending in .ico rather than .png. The
				/// property is still typed Bitmap, so callers get whatever FromFile returns for the
				/// icon file.
				/// </summary>
				public static System.Drawing.Bitmap sys_ucl
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("sys\\ucl.ico"));
			}
		}


		/// <summary>
		/// A list with one image: sys_ucl is index 0, and any other index is out of range for the
		/// returned list.
		/// </summary>
		public static ImageList sys{
			get
			{
				ImageList ml = new ImageList();
                				ml.Images.AddRange( new Image[]{			 				
					sys_ucl					});

				return ml;
			}
		}
				/// <summary>
				/// Two folder levels deep: teach_filecmd_audio reads teach\filecmd\audio.png, and
				/// the name joins both folders and the file with underscores.
				/// </summary>
				public static System.Drawing.Bitmap teach_filecmd_audio
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\filecmd\\audio.png"));
			}
		}

		public static System.Drawing.Bitmap teach_filecmd_music
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\filecmd\\music.png"));
			}
		}

		public static System.Drawing.Bitmap teach_filecmd_pdf
		{
			get
			{
				// teach_filecmd_pdf is index 2 in the teach_filecmd list, and teach_filecmd_pic
				// follows it at 3.
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\filecmd\\pdf.png"));
			}
		}

		public static System.Drawing.Bitmap teach_filecmd_pic
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\filecmd\\pic.png"));
			}
		}

		public static System.Drawing.Bitmap teach_filecmd_ppt
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\filecmd\\ppt.png"));
			}
		}

		public static System.Drawing.Bitmap teach_filecmd_swf
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\filecmd\\swf.png"));
			}
		}

		public static System.Drawing.Bitmap teach_filecmd_video
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\filecmd\\video.png"));
			}
		}

		public static System.Drawing.Bitmap teach_filecmd_word
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\filecmd\\word.png"));
			}
		}

		public static System.Drawing.Bitmap teach_filecmd_xls
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\filecmd\\xls.png"));
			}
		}


		/// <summary>
		/// Nine images from teach\filecmd: audio at 0, music 1, pdf 2, pic 3, ppt 4, swf 5, video
		/// 6, word 7 and xls 8. Callers that choose an image by index depend on this exact order.
		/// </summary>
		public static ImageList teach_filecmd{
			get
			{
				ImageList ml = new ImageList();
                				ml.Images.AddRange( new Image[]{			 				
					teach_filecmd_audio, 
					teach_filecmd_music, 
					teach_filecmd_pdf, 
					teach_filecmd_pic, 
					teach_filecmd_ppt, 
					teach_filecmd_swf, 
					teach_filecmd_video, 
					teach_filecmd_word, 
					teach_filecmd_xls					});

				return ml;
			}
		}
				/// <summary>
				/// Twenty-four images from teach\IndexList. File names that contain their own
				/// underscores keep them, so button_open_down.png becomes
				/// teach_IndexList_button_open_down.
				/// </summary>
				public static System.Drawing.Bitmap teach_IndexList_button_open_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\button_open_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_button_open_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\button_open_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_button_open_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\button_open_up.png"));
			}
		}

		/// <summary>
		/// teach_IndexList_DefaultKeJian keeps the mixed case of its file name in both the property
		/// name and the path. It is index 3 in the IndexList list.
		/// </summary>
		public static System.Drawing.Bitmap teach_IndexList_DefaultKeJian
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\DefaultKeJian.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_delete
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\delete.png"));
			}
		}

		/// <summary>
		/// Four DownArrow images, with suffixes _disable, _down, _over and _up. They take indices 5
		/// through 8 in the IndexList list.
		/// </summary>
		public static System.Drawing.Bitmap teach_IndexList_DownArrow_disable
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\DownArrow_disable.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_DownArrow_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\DownArrow_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_DownArrow_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\DownArrow_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_DownArrow_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\DownArrow_up.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_import
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\import.png"));
			}
		}

		/// <summary>
		/// The new_ set has three suffixes, _down, _over and _up, and takes indices 10, 11 and 12
		/// in the list. teach_IndexList_next follows at 13.
		/// </summary>
		public static System.Drawing.Bitmap teach_IndexList_new_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\new_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_new_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\new_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_new_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\new_up.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_next
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\next.png"));
			}
		}

		/// <summary>
		/// pagenum_selected and pagenum_up sit at indices 14 and 15 in the IndexList list.
		/// </summary>
		public static System.Drawing.Bitmap teach_IndexList_pagenum_selected
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\pagenum_selected.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_pagenum_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\pagenum_up.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_previous
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\previous.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_rename
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\rename.png"));
			}
		}

		/// <summary>
		/// teach_IndexList_searchleft is a single file at index 18. The searchright set that
		/// follows has _down, _over and _up at 19, 20 and 21.
		/// </summary>
		public static System.Drawing.Bitmap teach_IndexList_searchleft
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\searchleft.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_searchright_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\searchright_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_searchright_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\searchright_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_searchright_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\searchright_up.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_title
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\title.png"));
			}
		}

		public static System.Drawing.Bitmap teach_IndexList_youqingtishi
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\IndexList\\youqingtishi.png"));
			}
		}


		/// <summary>
		/// 24 entries. button_open_down is 0, DefaultKeJian 3, import 9, title 22 and youqingtishi
		/// 23.
		/// </summary>
		public static ImageList teach_IndexList{
			get
			{
				ImageList ml = new ImageList();
                				// Every IndexList property is read once here, in the same order as
                				// the declarations above, so a new property must also be appended
                				// here to appear in the list.
                				ml.Images.AddRange( new Image[]{			 				
					teach_IndexList_button_open_down, 
					teach_IndexList_button_open_over, 
					teach_IndexList_button_open_up, 
					teach_IndexList_DefaultKeJian, 
					teach_IndexList_delete, 
					teach_IndexList_DownArrow_disable, 
					teach_IndexList_DownArrow_down, 
					teach_IndexList_DownArrow_over, 
					teach_IndexList_DownArrow_up, 
					teach_IndexList_import, 
					teach_IndexList_new_down, 
					teach_IndexList_new_over, 
					teach_IndexList_new_up, 
					teach_IndexList_next, 
					teach_IndexList_pagenum_selected, 
					teach_IndexList_pagenum_up, 
					teach_IndexList_previous, 
					teach_IndexList_rename, 
					teach_IndexList_searchleft, 
					teach_IndexList_searchright_down, 
					teach_IndexList_searchright_over, 
					teach_IndexList_searchright_up, 
					teach_IndexList_title, 
					teach_IndexList_youqingtishi					});

				return ml;
			}
		}
				/// <summary>
				/// Three close images from teach\Loadingcmd, with suffixes _down, _over and _up.
				/// </summary>
				public static System.Drawing.Bitmap teach_Loadingcmd_close_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\Loadingcmd\\close_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_Loadingcmd_close_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\Loadingcmd\\close_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_Loadingcmd_close_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\Loadingcmd\\close_up.png"));
			}
		}


		/// <summary>
		/// A three-image list: close_down at 0, close_over at 1 and close_up at 2.
		/// </summary>
		public static ImageList teach_Loadingcmd{
			get
			{
				ImageList ml = new ImageList();
                				ml.Images.AddRange( new Image[]{			 				
					teach_Loadingcmd_close_down, 
					teach_Loadingcmd_close_over, 
					teach_Loadingcmd_close_up					});

				return ml;
			}
		}
				/// <summary>
				/// Four insert_ images from teach\objectcmd, with no _up or _down suffix on any of
				/// them.
				/// </summary>
				public static System.Drawing.Bitmap teach_objectcmd_insert_figure
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\objectcmd\\insert_figure.png"));
			}
		}

		public static System.Drawing.Bitmap teach_objectcmd_insert_form
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\objectcmd\\insert_form.png"));
			}
		}

		public static System.Drawing.Bitmap teach_objectcmd_insert_label
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\objectcmd\\insert_label.png"));
			}
		}

		public static System.Drawing.Bitmap teach_objectcmd_insert_sign
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\objectcmd\\insert_sign.png"));
			}
		}


		/// <summary>
		/// Four entries: insert_figure at 0, insert_form at 1, insert_label at 2 and insert_sign at
		/// 3.
		/// </summary>
		public static ImageList teach_objectcmd{
			get
			{
				ImageList ml = new ImageList();
                				ml.Images.AddRange( new Image[]{			 				
					teach_objectcmd_insert_figure, 
					teach_objectcmd_insert_form, 
					teach_objectcmd_insert_label, 
					teach_objectcmd_insert_sign					});

				return ml;
			}
		}
				/// <summary>
				/// Fourteen images from teach\pagecmd. None of these names carries a suffix such as
				/// _up or _down.
				/// </summary>
				public static System.Drawing.Bitmap teach_pagecmd_duixiang
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pagecmd\\duixiang.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pagecmd_keben
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pagecmd\\keben.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pagecmd_left
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pagecmd\\left.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pagecmd_line_fg
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pagecmd\\line_fg.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pagecmd_right
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pagecmd\\right.png"));
			}
		}

		/// <summary>
		/// teach_pagecmd_right_add is a separate file from teach_pagecmd_right. They sit at indices
		/// 5 and 4 in the pagecmd list.
		/// </summary>
		public static System.Drawing.Bitmap teach_pagecmd_right_add
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pagecmd\\right_add.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pagecmd_shiti
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pagecmd\\shiti.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pagecmd_wenben
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pagecmd\\wenben.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pagecmd_wenjian
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pagecmd\\wenjian.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pagecmd_wongluoziyuan
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pagecmd\\wongluoziyuan.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pagecmd_xiaogongju
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pagecmd\\xiaogongju.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pagecmd_xueke
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pagecmd\\xueke.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pagecmd_yanshikejian
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pagecmd\\yanshikejian.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pagecmd_ziyuanzhongxin
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pagecmd\\ziyuanzhongxin.png"));
			}
		}


		/// <summary>
		/// 14 entries: duixiang at 0, left at 2, line_fg at 3, wenjian at 8 and ziyuanzhongxin at
		/// 13.
		/// </summary>
		public static ImageList teach_pagecmd{
			get
			{
				ImageList ml = new ImageList();
                				ml.Images.AddRange( new Image[]{			 				
					teach_pagecmd_duixiang, 
					teach_pagecmd_keben, 
					teach_pagecmd_left, 
					teach_pagecmd_line_fg, 
					teach_pagecmd_right, 
					teach_pagecmd_right_add, 
					teach_pagecmd_shiti, 
					teach_pagecmd_wenben, 
					teach_pagecmd_wenjian, 
					teach_pagecmd_wongluoziyuan, 
					teach_pagecmd_xiaogongju, 
					teach_pagecmd_xueke, 
					teach_pagecmd_yanshikejian, 
					teach_pagecmd_ziyuanzhongxin					});

				return ml;
			}
		}
				/// <summary>
				/// The teach\pager images come in sets that share a base name, such as
				/// addpage_down, addpage_over and addpage_up. None of the ImageList properties
				/// above includes them, so callers read them one property at a time.
				/// </summary>
				public static System.Drawing.Bitmap teach_pager_addpage_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\addpage_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_addpage_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\addpage_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_addpage_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\addpage_up.png"));
			}
		}

		/// <summary>
		/// The add_ set is separate from the addpage_ set, with its own add_down.png, add_over.png
		/// and add_up.png files in the same folder.
		/// </summary>
		public static System.Drawing.Bitmap teach_pager_add_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\add_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_add_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\add_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_add_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\add_up.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_back_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\back_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_back_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\back_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_back_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\back_up.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_blackboard_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\blackboard_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_blackboard_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\blackboard_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_blackboard_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\blackboard_up.png"));
			}
		}

		/// <summary>
		/// fangda has four files. Besides _down, _over and _up it has a _selected file, a fourth
		/// suffix that pagesetting, pen, rubber and select also use.
		/// </summary>
		public static System.Drawing.Bitmap teach_pager_fangda_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\fangda_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_fangda_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\fangda_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_fangda_selected
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\fangda_selected.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_fangda_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\fangda_up.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_home_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\home_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_home_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\home_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_home_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\home_up.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_hulianketang_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\hulianketang_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_hulianketang_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\hulianketang_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_hulianketang_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\hulianketang_up.png"));
			}
		}

		/// <summary>
		/// left_turnpage has a _disable file in addition to _down, _over and _up. right_turnpage
		/// below uses the same four suffixes.
		/// </summary>
		public static System.Drawing.Bitmap teach_pager_left_turnpage_disable
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\left_turnpage_disable.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_left_turnpage_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\left_turnpage_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_left_turnpage_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\left_turnpage_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_left_turnpage_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\left_turnpage_up.png"));
			}
		}

		/// <summary>
		/// teach_pager_pageback is a single file with no suffix set.
		/// </summary>
		public static System.Drawing.Bitmap teach_pager_pageback
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\pageback.png"));
			}
		}

		/// <summary>
		/// pagesetting uses the four suffixes _down, _over, _selected and _up.
		/// </summary>
		public static System.Drawing.Bitmap teach_pager_pagesetting_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\pagesetting_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_pagesetting_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\pagesetting_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_pagesetting_selected
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\pagesetting_selected.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_pagesetting_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\pagesetting_up.png"));
			}
		}

		/// <summary>
		/// pen uses the same four suffixes as pagesetting: _down, _over, _selected and _up.
		/// </summary>
		public static System.Drawing.Bitmap teach_pager_pen_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\pen_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_pen_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\pen_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_pen_selected
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\pen_selected.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_pen_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\pen_up.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_right_turnpage_disable
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\right_turnpage_disable.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_right_turnpage_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\right_turnpage_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_right_turnpage_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\right_turnpage_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_right_turnpage_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\right_turnpage_up.png"));
			}
		}

		/// <summary>
		/// rubber uses _down, _over, _selected and _up, matching pen.
		/// </summary>
		public static System.Drawing.Bitmap teach_pager_rubber_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\rubber_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_rubber_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\rubber_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_rubber_selected
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\rubber_selected.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_rubber_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\rubber_up.png"));
			}
		}

		/// <summary>
		/// select has five files, _disable, _down, _over, _selected and _up. It is the only base
		/// name in this folder that has all five suffixes.
		/// </summary>
		public static System.Drawing.Bitmap teach_pager_select_disable
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\select_disable.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_select_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\select_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_select_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\select_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_select_selected
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\select_selected.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_select_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\select_up.png"));
			}
		}

		/// <summary>
		/// teaching has the three suffixes _down, _over and _up. These paths are under teach\pager,
		/// so they are separate files from the schedule_teaching images.
		/// </summary>
		public static System.Drawing.Bitmap teach_pager_teaching_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\teaching_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_teaching_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\teaching_over.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_teaching_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\teaching_up.png"));
			}
		}

		/// <summary>
		/// teach_pager_toolbarbg and teach_pager_toolbarbg1 are two separate files, toolbarbg.png
		/// and toolbarbg1.png, each read on its own.
		/// </summary>
		public static System.Drawing.Bitmap teach_pager_toolbarbg
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\toolbarbg.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_toolbarbg1
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\toolbarbg1.png"));
			}
		}

		/// <summary>
		/// yulan has _down, _over and _up files.
		/// </summary>
		public static System.Drawing.Bitmap teach_pager_yulan_down
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\yulan_down.png"));
			}
		}

		public static System.Drawing.Bitmap teach_pager_yulan_over
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\yulan_over.png"));
			}
		}

		/// <summary>
		/// The last property of the region. Like every Bitmap getter here, it keeps no state, so
		/// each read returns a new result from FromFile for teach\pager\yulan_up.png.
		/// </summary>
		public static System.Drawing.Bitmap teach_pager_yulan_up
		{
			get
			{
				return ImageResource.FromFile(ImageResource.GetImagesPath("teach\\pager\\yulan_up.png"));
			}
		}

		#endregion

	}
}
