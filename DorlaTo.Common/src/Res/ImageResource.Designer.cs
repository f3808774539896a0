namespace DorlaTo.Common.Res {
    public partial class ImageResource {
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_bottombar_daochu_up {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\bottombar\daochu_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_bottombar_daoru_down {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\bottombar\daoru_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_bottombar_daoru_over {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\bottombar\daoru_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_bottombar_daoru_up {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\bottombar\daoru_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_bottombar_delete_down {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\bottombar\delete_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_bottombar_delete_over {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\bottombar\delete_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_bottombar_delete_up {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\bottombar\delete_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_bottombar_tongbu_down {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\bottombar\tongbu_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_bottombar_tongbu_over {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\bottombar\tongbu_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_bottombar_tongbu_up {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\bottombar\tongbu_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_bottombar_upload_down {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\bottombar\upload_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_bottombar_upload_over {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\bottombar\upload_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_bottombar_upload_up {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\bottombar\upload_up.png"));
            }
        }
        public static System.Windows.Forms.ImageList read_resourcemanager_bottombar
        {
            get
            {
                System.Windows.Forms.ImageList images = new System.Windows.Forms.ImageList();
                images.Images.AddRange(new System.Drawing.Image[] { 
                                       read_resourcemanager_bottombar_daochu_down,
read_resourcemanager_bottombar_daochu_over,
read_resourcemanager_bottombar_daochu_up,
read_resourcemanager_bottombar_daoru_down,
read_resourcemanager_bottombar_daoru_over,
read_resourcemanager_bottombar_daoru_up,
read_resourcemanager_bottombar_delete_down,
read_resourcemanager_bottombar_delete_over,
read_resourcemanager_bottombar_delete_up,
read_resourcemanager_bottombar_tongbu_down,
read_resourcemanager_bottombar_tongbu_over,
read_resourcemanager_bottombar_tongbu_up,
read_resourcemanager_bottombar_upload_down,
read_resourcemanager_bottombar_upload_over,
read_resourcemanager_bottombar_upload_up});
                return images;
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_header_close_over {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\header\close_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_header_close_up {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\header\close_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_header_serch_down {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\header\serch_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_header_serch_over {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\header\serch_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_header_serch_up {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\header\serch_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_header_setting_down {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\header\setting_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_header_setting_over {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\header\setting_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_header_setting_up {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\header\setting_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_header_tab1_over {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\header\tab1_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_header_tab1_selected {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\header\tab1_selected.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_header_tab2_over {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\header\tab2_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_header_tab2_selected {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\header\tab2_selected.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_header_tab3_over {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\header\tab3_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_header_tab3_selected {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\header\tab3_selected.png"));
            }
        }

        public static System.Windows.Forms.ImageList read_resourcemanager_header
        {
            get
            {
                System.Windows.Forms.ImageList images = new System.Windows.Forms.ImageList();
                images.Images.AddRange(new System.Drawing.Image[] { 
                                        read_resourcemanager_header_close_over,
read_resourcemanager_header_close_up,
read_resourcemanager_header_serch_down,
read_resourcemanager_header_serch_over,
read_resourcemanager_header_serch_up,
read_resourcemanager_header_setting_down,
read_resourcemanager_header_setting_over,
read_resourcemanager_header_setting_up,
read_resourcemanager_header_tab1_over,
read_resourcemanager_header_tab1_selected,
read_resourcemanager_header_tab2_over,
read_resourcemanager_header_tab2_selected,
read_resourcemanager_header_tab3_over,
read_resourcemanager_header_tab3_selected});
                return images;
            }
        }

        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_localManager_edit_down {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\localManager\edit_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_localManager_edit_over {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\localManager\edit_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_localManager_edit_up {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\localManager\edit_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_localManager_localres_no {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\localManager\localres_no.png"));
            }
        }

        public static System.Windows.Forms.ImageList read_resourcemanager_localManager
        {
            get
            {
                System.Windows.Forms.ImageList images = new System.Windows.Forms.ImageList();
                images.Images.AddRange(new System.Drawing.Image[] { 
                                        read_resourcemanager_localManager_edit_down,
read_resourcemanager_localManager_edit_over,
read_resourcemanager_localManager_edit_up,
read_resourcemanager_localManager_localres_no});
                return images;
            }
        }

        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_netManager_closeBtn {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\netManager\closeBtn.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_netManager_error {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\netManager\error.png"));
            }
        }

        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_netManager_netres_no {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\netManager\netres_no.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_netManager_preview {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\netManager\preview.png"));
            }
        }

        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_netManager_process {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\netManager\process.gif"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_netManager_ressearch_no {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\netManager\ressearch_no.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_netManager_unpreview {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\netManager\unpreview.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_resourcemanager_netManager_useBtn {
            get {
                return FromFile(GetImagesPath(@"read\resourcemanager\netManager\useBtn.png"));
            }
        }

        public static System.Windows.Forms.ImageList read_resourcemanager_netManager
        {
            get
            {
                System.Windows.Forms.ImageList images = new System.Windows.Forms.ImageList();
                images.Images.AddRange(new System.Drawing.Image[] { 
                                        read_resourcemanager_netManager_closeBtn,
read_resourcemanager_netManager_error,
read_resourcemanager_netManager_netres_no,
read_resourcemanager_netManager_preview,
read_resourcemanager_netManager_process,
read_resourcemanager_netManager_ressearch_no,
read_resourcemanager_netManager_unpreview,
read_resourcemanager_netManager_useBtn});
                return images;
            }
        }

        public static System.Windows.Forms.ImageList read_resourcemanager
        {
            get
            {
                System.Windows.Forms.ImageList images = new System.Windows.Forms.ImageList();
                images.Images.AddRange(new System.Drawing.Image[] { 
                                    });
                return images;
            }
        }

        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_buble_bg {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\buble_bg.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_download_down {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\download_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_download_over {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\download_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_download_seleted {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\download_seleted.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_download_up {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\download_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_light_down {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\light_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_light_over {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\light_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_light_selected {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\light_selected.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_light_up {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\light_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_protractor_down {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\protractor_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_protractor_over {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\protractor_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_protractor_selected {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\protractor_selected.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_protractor_up {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\protractor_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_ruler_down {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\ruler_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_ruler_over {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\ruler_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_ruler_selected {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\ruler_selected.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_ruler_up {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\ruler_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_screen_down {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\screen_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_screen_over {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\screen_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_screen_selected {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\screen_selected.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_screen_up {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\screen_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_tool_down {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\tool_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_tool_over {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\tool_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_tool_seleted {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\tool_seleted.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_tool_up {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\tool_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_triangle_down {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\triangle_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_triangle_over {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\triangle_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_triangle_selected {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\triangle_selected.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_triangle_up {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\triangle_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_zoomin_down {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\zoomin_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_zoomin_over {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\zoomin_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_zoomin_seleted {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\zoomin_seleted.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_zoomin_up {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\zoomin_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_zoomout_down {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\zoomout_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_zoomout_over {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\zoomout_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_zoomout_seleted {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\zoomout_seleted.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_zoomout_up {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\zoomout_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_SmallTool_zoomwinmax {
            get {
                return FromFile(GetImagesPath(@"read\SmallTool\zoomwinmax.png"));
            }
        }

        public static System.Windows.Forms.ImageList read_SmallTool
        {
            get
            {
                System.Windows.Forms.ImageList images = new System.Windows.Forms.ImageList();
                images.Images.AddRange(new System.Drawing.Image[] { 
                                        read_SmallTool_buble_bg,
read_SmallTool_download_down,
read_SmallTool_download_over,
read_SmallTool_download_seleted,
read_SmallTool_download_up,
read_SmallTool_light_down,
read_SmallTool_light_over,
read_SmallTool_light_selected,
read_SmallTool_light_up,
read_SmallTool_protractor_down,
read_SmallTool_protractor_over,
read_SmallTool_protractor_selected,
read_SmallTool_protractor_up,
read_SmallTool_ruler_down,
read_SmallTool_ruler_over,
read_SmallTool_ruler_selected,
read_SmallTool_ruler_up,
read_SmallTool_screen_down,
read_SmallTool_screen_over,
read_SmallTool_screen_selected,
read_SmallTool_screen_up,
read_SmallTool_tool_down,
read_SmallTool_tool_over,
read_SmallTool_tool_seleted,
read_SmallTool_tool_up,
read_SmallTool_triangle_down,
read_SmallTool_triangle_over,
read_SmallTool_triangle_selected,
read_SmallTool_triangle_up,
read_SmallTool_zoomin_down,
read_SmallTool_zoomin_over,
read_SmallTool_zoomin_seleted,
read_SmallTool_zoomin_up,
read_SmallTool_zoomout_down,
read_SmallTool_zoomout_over,
read_SmallTool_zoomout_seleted,
read_SmallTool_zoomout_up,
read_SmallTool_zoomwinmax});
                return images;
            }
        }

        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_turnpage_line {
            get {
                return FromFile(GetImagesPath(@"read\turnpage\line.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_turnpage_trunpagebg_over {
            get {
                return FromFile(GetImagesPath(@"read\turnpage\trunpagebg_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_turnpage_trunpagebg_up {
            get {
                return FromFile(GetImagesPath(@"read\turnpage\trunpagebg_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_turnpage_trunpageleft_disable {
            get {
                return FromFile(GetImagesPath(@"read\turnpage\trunpageleft_disable.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_turnpage_trunpageleft_down {
            get {
                return FromFile(GetImagesPath(@"read\turnpage\trunpageleft_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_turnpage_trunpageleft_over {
            get {
                return FromFile(GetImagesPath(@"read\turnpage\trunpageleft_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_turnpage_trunpageleft_up {
            get {
                return FromFile(GetImagesPath(@"read\turnpage\trunpageleft_up.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_turnpage_trunpageright_disable {
            get {
                return FromFile(GetImagesPath(@"read\turnpage\trunpageright_disable.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_turnpage_trunpageright_down {
            get {
                return FromFile(GetImagesPath(@"read\turnpage\trunpageright_down.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_turnpage_trunpageright_over {
            get {
                return FromFile(GetImagesPath(@"read\turnpage\trunpageright_over.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_turnpage_trunpageright_up {
            get {
                return FromFile(GetImagesPath(@"read\turnpage\trunpageright_up.png"));
            }
        }

        public static System.Windows.Forms.ImageList read_turnpage
        {
            get
            {
                System.Windows.Forms.ImageList images = new System.Windows.Forms.ImageList();
                images.Images.AddRange(new System.Drawing.Image[] { 
                                        read_turnpage_line,
read_turnpage_trunpagebg_over,
read_turnpage_trunpagebg_up,
read_turnpage_trunpageleft_disable,
read_turnpage_trunpageleft_down,
read_turnpage_trunpageleft_over,
read_turnpage_trunpageleft_up,
read_turnpage_trunpageright_disable,
read_turnpage_trunpageright_down,
read_turnpage_trunpageright_over,
read_turnpage_trunpageright_up});
                return images;
            }
        }

        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_bestanswer {
            get {
                return FromFile(GetImagesPath(@"read\bestanswer.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_closewin {
            get {
                return FromFile(GetImagesPath(@"read\closewin.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_fanhui {
            get {
                return FromFile(GetImagesPath(@"read\fanhui.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_mulu {
            get {
                return FromFile(GetImagesPath(@"read\mulu.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_note {
            get {
                return FromFile(GetImagesPath(@"read\note.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_openbook {
            get {
                return FromFile(GetImagesPath(@"read\openbook.gif"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_question {
            get {
                return FromFile(GetImagesPath(@"read\question.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_questionanswer {
            get {
                return FromFile(GetImagesPath(@"read\questionanswer.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_refreshbook {
            get {
                return FromFile(GetImagesPath(@"read\refreshbook.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_satisfaction {
            get {
                return FromFile(GetImagesPath(@"read\satisfaction.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_shuqian {
            get {
                return FromFile(GetImagesPath(@"read\shuqian.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_study {
            get {
                return FromFile(GetImagesPath(@"read\study.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_wangluoku {
            get {
                return FromFile(GetImagesPath(@"read\wangluoku.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_xianshi {
            get {
                return FromFile(GetImagesPath(@"read\xianshi.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read_ziyuanku {
            get {
                return FromFile(GetImagesPath(@"read\ziyuanku.png"));
            }
        }

        public static System.Windows.Forms.ImageList read
        {
            get
            {
                System.Windows.Forms.ImageList images = new System.Windows.Forms.ImageList();
                images.Images.AddRange(new System.Drawing.Image[] { 
                                        read_bestanswer,
read_closewin,
read_fanhui,
read_mulu,
read_note,
read_openbook,
read_question,
read_questionanswer,
read_refreshbook,
read_satisfaction,
read_shuqian,
read_study,
read_wangluoku,
read_xianshi,
read_ziyuanku});
                return images;
            }
        }

        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_animation_swf {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\animation\swf.png"));
            }
        }

        public static System.Windows.Forms.ImageList resourcesimg_animation
        {
            get
            {
                System.Windows.Forms.ImageList images = new System.Windows.Forms.ImageList();
                images.Images.AddRange(new System.Drawing.Image[] { 
                                        resourcesimg_animation_swf});
                return images;
            }
        }

        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_audio_flac {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\audio\flac.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_audio_m4a {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\audio\m4a.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_audio_mid {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\audio\mid.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_audio_mp3 {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\audio\mp3.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_audio_rm {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\audio\rm.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_audio_rmvb {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\audio\rmvb.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_audio_voc {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\audio\voc.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_audio_wav {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\audio\wav.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_audio_wma {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\audio\wma.png"));
            }
        }

        public static System.Windows.Forms.ImageList resourcesimg_audio
        {
            get
            {
                System.Windows.Forms.ImageList images = new System.Windows.Forms.ImageList();
                images.Images.AddRange(new System.Drawing.Image[] { 
                                        resourcesimg_audio_flac,
resourcesimg_audio_m4a,
resourcesimg_audio_mid,
resourcesimg_audio_mp3,
resourcesimg_audio_rm,
resourcesimg_audio_rmvb,
resourcesimg_audio_voc,
resourcesimg_audio_wav,
resourcesimg_audio_wma});
                return images;
            }
        }

        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_default_default {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\default\default.png"));
            }
        }

        public static System.Windows.Forms.ImageList resourcesimg_default
        {
            get
            {
                System.Windows.Forms.ImageList images = new System.Windows.Forms.ImageList();
                images.Images.AddRange(new System.Drawing.Image[] { 
                                        resourcesimg_default_default});
                return images;
            }
        }

        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_doc_doc {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\doc\doc.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_doc_docx {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\doc\docx.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_doc_pdf {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\doc\pdf.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_doc_pps {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\doc\pps.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_doc_ppsx {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\doc\ppsx.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_doc_ppt {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\doc\ppt.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_doc_pptx {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\doc\pptx.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_doc_rtf {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\doc\rtf.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_doc_txt {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\doc\txt.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_doc_vsd {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\doc\vsd.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_doc_xls {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\doc\xls.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_doc_xlsx {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\doc\xlsx.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_doc_xml {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\doc\xml.png"));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_doc_xpt {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\doc\xpt.png"));
            }
        }

        public static System.Windows.Forms.ImageList resourcesimg_doc
        {
            get
            {
                System.Windows.Forms.ImageList images = new System.Windows.Forms.ImageList();
                images.Images.AddRange(new System.Drawing.Image[] { 
                                        resourcesimg_doc_doc,
resourcesimg_doc_docx,
resourcesimg_doc_pdf,
resourcesimg_doc_pps,
resourcesimg_doc_ppsx,
resourcesimg_doc_ppt,
resourcesimg_doc_pptx,
resourcesimg_doc_rtf,
resourcesimg_doc_txt,
resourcesimg_doc_vsd,
resourcesimg_doc_xls,
resourcesimg_doc_xlsx,
resourcesimg_doc_xml,
resourcesimg_doc_xpt});
                return images;
            }
        }

        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_icongroup_icongroup {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\icongroup\icongroup.png"));
            }
        }

        public static System.Windows.Forms.ImageList resourcesimg_icongroup
        {
            get
            {
                System.Windows.Forms.ImageList images = new System.Windows.Forms.ImageList();
                images.Images.AddRange(new System.Drawing.Image[] { 
                                        resourcesimg_icongroup_icongroup});
                return images;
            }
        }

        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_note_note {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\note\note.png"));
            }
        }

        public static System.Windows.Forms.ImageList resourcesimg_note
        {
            get
            {
                System.Windows.Forms.ImageList images = new System.Windows.Forms.ImageList();
                images.Images.AddRange(new System.Drawing.Image[] { 
                                        resourcesimg_note_note});
                return images;
            }
        }

        /// <summary>
        ///   Wyszukuje lokalizowany obraz typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resourcesimg_other_exe {
            get {
                return FromFile(GetImagesPath(@"resourcesimg\other\exe.png"));
            }
        }
    }
}
