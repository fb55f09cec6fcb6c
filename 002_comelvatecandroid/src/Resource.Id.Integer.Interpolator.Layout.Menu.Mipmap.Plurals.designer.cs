#pragma warning disable 1591

namespace com.elvatec.android
{
    public partial class Resource
    {
        public partial class Id
        {
            // aapt resource value: 0x7f0a0000
            public const int Home = 2131361792;
            
            // aapt resource value: 0x7f0a0001
            public const int RLayout = 2131361793;
            
            // aapt resource value: 0x7f0a0002
            public const int accountIssueContainer = 2131361794;
            
            // aapt resource value: 0x7f0a0003
            public const int accountIssueTextView = 2131361795;
            
            // aapt resource value: 0x7f0a0004
            public const int app_image = 2131361796;
            
            // aapt resource value: 0x7f0a0005
            public const int app_name = 2131361797;
            
            // aapt resource value: 0x7f0a0006
            public const int busy = 2131361798;
            
            // aapt resource value: 0x7f0a0007
            public const int cmdBasics = 2131361799;
            
            // aapt resource value: 0x7f0a0008
            public const int cmdCardinal = 2131361800;
            
            // aapt resource value: 0x7f0a0009
            public const int cmdCore = 2131361801;
            
            // aapt resource value: 0x7f0a000a
            public const int cmdDblEagle = 2131361802;
            
            // aapt resource value: 0x7f0a000b
            public const int cmdEagle = 2131361803;
            
            // aapt resource value: 0x7f0a000c
            public const int cmdProcess = 2131361804;
            
            // aapt resource value: 0x7f0a000d
            public const int container = 2131361805;
            
            // aapt resource value: 0x7f0a000e
            public const int delete = 2131361806;
            
            // aapt resource value: 0x7f0a000f
            public const int empty = 2131361807;
            
            // aapt resource value: 0x7f0a0010
            public const int fragmentContainer = 2131361808;
            
            // aapt resource value: 0x7f0a0011
            public const int frmAppPanel = 2131361809;
            
            // aapt resource value: 0x7f0a0012
            public const int frmMainContent = 2131361810;
            
            // aapt resource value: 0x7f0a0013
            public const int genericContainer = 2131361811;
            
            // aapt resource value: 0x7f0a0014
            public const int home_btn_ec = 2131361812;
            
            // aapt resource value: 0x7f0a0015
            public const int home_btn_ec_large = 2131361813;
            
            // aapt resource value: 0x7f0a0016
            public const int home_btn_help = 2131361814;
            
            // aapt resource value: 0x7f0a0017
            public const int home_btn_invite = 2131361815;
            
            // aapt resource value: 0x7f0a0018
            public const int home_btn_invite_container = 2131361816;
            
            // aapt resource value: 0x7f0a0019
            public const int home_btn_kate = 2131361817;
            
            // aapt resource value: 0x7f0a001a
            public const int home_btn_management = 2131361818;
            
            // aapt resource value: 0x7f0a001b
            public const int home_btn_management_container = 2131361819;
            
            // aapt resource value: 0x7f0a001c
            public const int home_btn_management_large = 2131361820;
            
            // aapt resource value: 0x7f0a001d
            public const int home_btn_news = 2131361821;
            
            // aapt resource value: 0x7f0a001e
            public const int home_btn_settings = 2131361822;
            
            // aapt resource value: 0x7f0a001f
            public const int home_view_ads = 2131361823;
            
            // aapt resource value: 0x7f0a0020
            public const int hybridviewtab_image_Archived_Clickable = 2131361824;
            
            // aapt resource value: 0x7f0a0021
            public const int hybridviewtab_image_CORE_Clickable = 2131361825;
            
            // aapt resource value: 0x7f0a0022
            public const int hybridviewtab_image_Share_One_Clickable = 2131361826;
            
            // aapt resource value: 0x7f0a0023
            public const int hybridviewtab_image_Tab_left_clickable = 2131361827;
            
            // aapt resource value: 0x7f0a0024
            public const int hybridviewtab_image_To_Clickable = 2131361828;
            
            // aapt resource value: 0x7f0a0025
            public const int hybridviewtab_layout_CORE = 2131361829;
            
            // aapt resource value: 0x7f0a0026
            public const int hybridviewtab_layout_Share_One = 2131361830;
            
            // aapt resource value: 0x7f0a0027
            public const int hybridviewtab_layout_TO = 2131361831;
            
            // aapt resource value: 0x7f0a0028
            public const int hybridviewtab_layout_archived = 2131361832;
            
            // aapt resource value: 0x7f0a0029
            public const int hybridviewtab_layout_prospect = 2131361833;
            
            // aapt resource value: 0x7f0a002a
            public const int hybridviewtab_text_CORE = 2131361834;
            
            // aapt resource value: 0x7f0a002b
            public const int hybridviewtab_text_archived = 2131361835;
            
            // aapt resource value: 0x7f0a002c
            public const int hybridviewtab_text_prospect = 2131361836;
            
            // aapt resource value: 0x7f0a002d
            public const int hybridviewtab_text_shareOne = 2131361837;
            
            // aapt resource value: 0x7f0a002e
            public const int hybridviewtab_text_to = 2131361838;
            
            // aapt resource value: 0x7f0a002f
            public const int icon_img1_hpi = 2131361839;
            
            // aapt resource value: 0x7f0a0030
            public const int icon_img2_hpi = 2131361840;
            
            // aapt resource value: 0x7f0a0031
            public const int icon_img3_hpi = 2131361841;
            
            // aapt resource value: 0x7f0a0032
            public const int icon_img4_hpi = 2131361842;
            
            // aapt resource value: 0x7f0a0033
            public const int icon_img5_hpi = 2131361843;
            
            // aapt resource value: 0x7f0a0034
            public const int icon_img6_hpi = 2131361844;
            
            // aapt resource value: 0x7f0a0035
            public const int icon_img7_hpi = 2131361845;
            
            // aapt resource value: 0x7f0a0036
            public const int icon_img8_hpi = 2131361846;
            
            // aapt resource value: 0x7f0a0037
            public const int icon_img9_hpi = 2131361847;
            
            // aapt resource value: 0x7f0a0038
            public const int imgQuestion = 2131361848;
            
            // aapt resource value: 0x7f0a0039
            public const int img_appIcon = 2131361849;
            
            // aapt resource value: 0x7f0a003a
            public const int layContainer = 2131361850;
            
            // aapt resource value: 0x7f0a003b
            public const int layDetails = 2131361851;
            
            // aapt resource value: 0x7f0a003c
            public const int layHolder = 2131361852;
            
            // aapt resource value: 0x7f0a003d
            public const int layTemplate_Attend = 2131361853;
            
            // aapt resource value: 0x7f0a003e
            public const int layTemplate_Crown = 2131361854;
            
            // aapt resource value: 0x7f0a003f
            public const int layTemplate_CrownIBO = 2131361855;
            
            // aapt resource value: 0x7f0a0040
            public const int layTemplate_CrownPro = 2131361856;
            
            // aapt resource value: 0x7f0a0041
            public const int layTemplate_DblEagleReq = 2131361857;
            
            // aapt resource value: 0x7f0a0042
            public const int layTemplate_EagleReq = 2131361858;
            
            // aapt resource value: 0x7f0a0043
            public const int layTemplate_Legs = 2131361859;
            
            // aapt resource value: 0x7f0a0044
            public const int layTemplate_PR = 2131361860;
            
            // aapt resource value: 0x7f0a0045
            public const int layTemplate_PV = 2131361861;
            
            // aapt resource value: 0x7f0a0046
            public const int layTemplate_PVProfessionals = 2131361862;
            
            // aapt resource value: 0x7f0a0047
            public const int layTemplate_PVProspective = 2131361863;
            
            // aapt resource value: 0x7f0a0048
            public const int layTemplate_PermBonusLegs = 2131361864;
            
            // aapt resource value: 0x7f0a0049
            public const int layTemplate_PersonallySponsoredProspective = 2131361865;
            
            // aapt resource value: 0x7f0a004a
            public const int layTemplate_PinGoal = 2131361866;
            
            // aapt resource value: 0x7f0a004b
            public const int layTemplate_ThresholdPro = 2131361867;
            
            // aapt resource value: 0x7f0a004c
            public const int layTemplate_Top = 2131361868;
            
            // aapt resource value: 0x7f0a004d
            public const int lblAttend = 2131361869;
            
            // aapt resource value: 0x7f0a004e
            public const int lblDate = 2131361870;
            
            // aapt resource value: 0x7f0a004f
            public const int lblDblReq = 2131361871;
            
            // aapt resource value: 0x7f0a0050
            public const int lblDiamond = 2131361872;
            
            // aapt resource value: 0x7f0a0051
            public const int lblDoubleEagle = 2131361873;
            
            // aapt resource value: 0x7f0a0052
            public const int lblEagle = 2131361874;
            
            // aapt resource value: 0x7f0a0053
            public const int lblEagleReq = 2131361875;
            
            // aapt resource value: 0x7f0a0054
            public const int lblEmerald = 2131361876;
            
            // aapt resource value: 0x7f0a0055
            public const int lblFourThousandPV = 2131361877;
            
            // aapt resource value: 0x7f0a0056
            public const int lblLegs = 2131361878;
            
            // aapt resource value: 0x7f0a0057
            public const int lblNote = 2131361879;
            
            // aapt resource value: 0x7f0a0058
            public const int lblOneThousandPV = 2131361880;
            
            // aapt resource value: 0x7f0a0059
            public const int lblOverall = 2131361881;
            
            // aapt resource value: 0x7f0a005a
            public const int lblPR = 2131361882;
            
            // aapt resource value: 0x7f0a005b
            public const int lblPV = 2131361883;
            
            // aapt resource value: 0x7f0a005c
            public const int lblPVPro = 2131361884;
            
            // aapt resource value: 0x7f0a005d
            public const int lblPersonallySponsoredProspective = 2131361885;
            
            // aapt resource value: 0x7f0a005e
            public const int lblRuby = 2131361886;
            
            // aapt resource value: 0x7f0a005f
            public const int lblSilver = 2131361887;
            
            // aapt resource value: 0x7f0a0060
            public const int lessonpartdigitalLinearLayout = 2131361888;
            
            // aapt resource value: 0x7f0a0061
            public const int ll_layout = 2131361889;
            
            // aapt resource value: 0x7f0a0062
            public const int login_app_version = 2131361890;
            
            // aapt resource value: 0x7f0a0063
            public const int login_au_branding = 2131361891;
            
            // aapt resource value: 0x7f0a0064
            public const int login_busy = 2131361892;
            
            // aapt resource value: 0x7f0a0065
            public const int login_button = 2131361893;
            
            // aapt resource value: 0x7f0a0066
            public const int login_password = 2131361894;
            
            // aapt resource value: 0x7f0a0067
            public const int login_username = 2131361895;
            
            // aapt resource value: 0x7f0a0068
            public const int lvItems = 2131361896;
            
            // aapt resource value: 0x7f0a0069
            public const int main_content = 2131361897;
            
            // aapt resource value: 0x7f0a006a
            public const int maintenance_banner_view = 2131361898;
            
            // aapt resource value: 0x7f0a006b
            public const int measuringView = 2131361899;
            
            // aapt resource value: 0x7f0a006c
            public const int myVv = 2131361900;
            
            // aapt resource value: 0x7f0a006d
            public const int newsFeedAlertView = 2131361901;
            
            // aapt resource value: 0x7f0a006e
            public const int newsFeedCountLabel = 2131361902;
            
            // aapt resource value: 0x7f0a006f
            public const int newsFeedIconContainer = 2131361903;
            
            // aapt resource value: 0x7f0a0070
            public const int notifyIconViewText = 2131361904;
            
            // aapt resource value: 0x7f0a0071
            public const int notify_busy = 2131361905;
            
            // aapt resource value: 0x7f0a0072
            public const int notify_list = 2131361906;
            
            // aapt resource value: 0x7f0a0073
            public const int pbProgress = 2131361907;
            
            // aapt resource value: 0x7f0a0074
            public const int pdBuff = 2131361908;
            
            // aapt resource value: 0x7f0a0075
            public const int play = 2131361909;
            
            // aapt resource value: 0x7f0a0076
            public const int player_custome_content = 2131361910;
            
            // aapt resource value: 0x7f0a0077
            public const int productSummaryCostPerDay = 2131361911;
            
            // aapt resource value: 0x7f0a0078
            public const int productSummaryImage = 2131361912;
            
            // aapt resource value: 0x7f0a0079
            public const int productSummaryMinus = 2131361913;
            
            // aapt resource value: 0x7f0a007a
            public const int productSummaryName = 2131361914;
            
            // aapt resource value: 0x7f0a007b
            public const int productSummaryPackaging = 2131361915;
            
            // aapt resource value: 0x7f0a007c
            public const int productSummaryPlus = 2131361916;
            
            // aapt resource value: 0x7f0a007d
            public const int productSummaryQuantity = 2131361917;
            
            // aapt resource value: 0x7f0a007e
            public const int shelfContainer = 2131361918;
            
            // aapt resource value: 0x7f0a007f
            public const int sku = 2131361919;
            
            // aapt resource value: 0x7f0a0080
            public const int spacer = 2131361920;
            
            // aapt resource value: 0x7f0a0081
            public const int speakers = 2131361921;
            
            // aapt resource value: 0x7f0a0082
            public const int subCategoryContainer = 2131361922;
            
            // aapt resource value: 0x7f0a0083
            public const int subCategoryName = 2131361923;
            
            // aapt resource value: 0x7f0a0084
            public const int subCategoryTotalCost = 2131361924;
            
            // aapt resource value: 0x7f0a0085
            public const int subCategoryTotalPV = 2131361925;
            
            // aapt resource value: 0x7f0a0086
            public const int subHeaderDailyTotal = 2131361926;
            
            // aapt resource value: 0x7f0a0087
            public const int subHeaderDailyTotalLabel = 2131361927;
            
            // aapt resource value: 0x7f0a0088
            public const int subHeaderPV = 2131361928;
            
            // aapt resource value: 0x7f0a0089
            public const int support_button = 2131361929;
            
            // aapt resource value: 0x7f0a008a
            public const int tblRowTag = 2131361930;
            
            // aapt resource value: 0x7f0a008b
            public const int text_img1_hpi = 2131361931;
            
            // aapt resource value: 0x7f0a008c
            public const int text_img2_hpi = 2131361932;
            
            // aapt resource value: 0x7f0a008d
            public const int text_img3_hpi = 2131361933;
            
            // aapt resource value: 0x7f0a008e
            public const int text_img4_hpi = 2131361934;
            
            // aapt resource value: 0x7f0a008f
            public const int text_img5_hpi = 2131361935;
            
            // aapt resource value: 0x7f0a0090
            public const int text_img6_hpi = 2131361936;
            
            // aapt resource value: 0x7f0a0091
            public const int text_img7_hpi = 2131361937;
            
            // aapt resource value: 0x7f0a0092
            public const int text_img8_hpi = 2131361938;
            
            // aapt resource value: 0x7f0a0093
            public const int text_img9_hpi = 2131361939;
            
            // aapt resource value: 0x7f0a0094
            public const int theme_color = 2131361940;
            
            // aapt resource value: 0x7f0a0095
            public const int theme_isSelected = 2131361941;
            
            // aapt resource value: 0x7f0a0096
            public const int themes_container = 2131361942;
            
            // aapt resource value: 0x7f0a0097
            public const int title = 2131361943;
            
            // aapt resource value: 0x7f0a0098
            public const int tmpLinearLayout1 = 2131361944;
            
            // aapt resource value: 0x7f0a0099
            public const int txFFProgressText = 2131361945;
            
            // aapt resource value: 0x7f0a009a
            public const int txtAppName = 2131361946;
            
            // aapt resource value: 0x7f0a009b
            public const int txt_appName = 2131361947;
            
            // aapt resource value: 0x7f0a009c
            public const int view_genericFullMessage_body = 2131361948;
            
            // aapt resource value: 0x7f0a009d
            public const int view_genericFullMessage_dismiss = 2131361949;
            
            // aapt resource value: 0x7f0a009e
            public const int view_genericMessage_body = 2131361950;
            
            // aapt resource value: 0x7f0a009f
            public const int view_genericMessage_date = 2131361951;
            
            // aapt resource value: 0x7f0a00a0
            public const int view_genericMessage_img = 2131361952;
            
            // aapt resource value: 0x7f0a00a1
            public const int view_genericMessage_title = 2131361953;
            
            // aapt resource value: 0x7f0a00a2
            public const int view_notifyicon_button = 2131361954;
            
            // aapt resource value: 0x7f0a00a3
            public const int visualleg_bar = 2131361955;
            
            // aapt resource value: 0x7f0a00a4
            public const int webView = 2131361956;
            
            // aapt resource value: 0x7f0a00a5
            public const int webview_tab_icon = 2131361957;
            
            // aapt resource value: 0x7f0a00a6
            public const int webview_tab_text = 2131361958;
            
            // aapt resource value: 0x7f0a00a7
            public const int webview_tabs = 2131361959;
            
            // aapt resource value: 0x7f0a00a8
            public const int hybrid_tabbar = 2131361960;
            
            // aapt resource value: 0x7f0a00a9
            public const int pocketCalendarTabs = 2131361961;
            
            // aapt resource value: 0x7f0a00aa
            public const int ediblesWholesale = 2131361962;
            
            // aapt resource value: 0x7f0a00ab
            public const int ediblesRetail = 2131361963;
            
            // aapt resource value: 0x7f0a00ac
            public const int ediblesUS = 2131361964;
            
            // aapt resource value: 0x7f0a00ad
            public const int ediblesCA = 2131361965;
            
            // aapt resource value: 0x7f0a00ae
            public const int ediblesShowPV = 2131361966;
            
            // aapt resource value: 0x7f0a00af
            public const int ediblesSubCategories = 2131361967;
            
            // aapt resource value: 0x7f0a00b0
            public const int skuSummary = 2131361968;
            
            // aapt resource value: 0x7f0a00b1
            public const int skuPV = 2131361969;
            
            // aapt resource value: 0x7f0a00b2
            public const int skuIngredients = 2131361970;
            
            // aapt resource value: 0x7f0a00b3
            public const int skuNutrition = 2131361971;
            
            // aapt resource value: 0x7f0a00b4
            public const int notify_icons = 2131361972;
            
            // aapt resource value: 0x7f0a00b5
            public const int notify_settings = 2131361973;
            
            // aapt resource value: 0x7f0a00b6
            public const int save = 2131361974;
            
            // aapt resource value: 0x7f0a00b7
            public const int theme_custome_content = 2131361975;
            
            // aapt resource value: 0x7f0a00b8
            public const int velribex_chat_log = 2131361976;
            
            // aapt resource value: 0x7f0a00b9
            public const int velribex_departments = 2131361977;
            
            // aapt resource value: 0x7f0a00ba
            public const int velribex_email = 2131361978;
            
            // aapt resource value: 0x7f0a00bb
            public const int velribex_end_chat = 2131361979;
            
            // aapt resource value: 0x7f0a00bc
            public const int velribex_fragment_container = 2131361980;
            
            // aapt resource value: 0x7f0a00bd
            public const int velribex_input = 2131361981;
            
            // aapt resource value: 0x7f0a00be
            public const int velribex_message = 2131361982;
            
            // aapt resource value: 0x7f0a00bf
            public const int velribex_name = 2131361983;
            
            // aapt resource value: 0x7f0a00c0
            public const int velribex_phone = 2131361984;
            
            // aapt resource value: 0x7f0a00c1
            public const int velribex_send = 2131361985;
            
            // aapt resource value: 0x7f0a00c2
            public const int velribex_start = 2131361986;
            
            // aapt resource value: 0x7f0a00c3
            public const int velribex_status = 2131361987;
            
            // aapt resource value: 0x7f0a00c4
            public const int velribex_transcript_email = 2131361988;
            
            // aapt resource value: 0x7f0a00c5
            public const int velribex_typing = 2131361989;
            
            // aapt resource value: 0x7f0a00c6
            public const int chkShelves = 2131361990;
            
            // aapt resource value: 0x7f0a00c7
            public const int chkIcons = 2131361991;
            
            // aapt resource value: 0x7f0a00c8
            public const int iconContainer = 2131361992;
            
            static Id()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Id()
            {
            }
        }

        public partial class Integer
        {

            // aapt resource value: 0x7f0b0000
            public const int abc_config_activityDefaultDur = 2131427328;

            // aapt resource value: 0x7f0b0001
            public const int abc_config_activityShortDur = 2131427329;

            // aapt resource value: 0x7f0b0002
            public const int app_bar_elevation_anim_duration = 2131427330;

            // aapt resource value: 0x7f0b0003
            public const int bottom_sheet_slide_duration = 2131427331;

            // aapt resource value: 0x7f0b0004
            public const int cancel_button_image_alpha = 2131427332;

            // aapt resource value: 0x7f0b0005
            public const int config_tooltipAnimTime = 2131427333;

            // aapt resource value: 0x7f0b0006
            public const int crossfade_duration = 2131427334;

            // aapt resource value: 0x7f0b0007
            public const int design_snackbar_text_max_lines = 2131427335;

            // aapt resource value: 0x7f0b0008
            public const int design_tab_indicator_anim_duration_ms = 2131427336;

            // aapt resource value: 0x7f0b0009
            public const int ga_dispatchPeriod = 2131427337;

            // aapt resource value: 0x7f0b000a
            public const int google_play_services_version = 2131427338;

            // aapt resource value: 0x7f0b000b
            public const int hide_password_duration = 2131427339;

            // aapt resource value: 0x7f0b000c
            public const int mtrl_badge_max_character_count = 2131427340;

            // aapt resource value: 0x7f0b000d
            public const int mtrl_btn_anim_delay_ms = 2131427341;

            // aapt resource value: 0x7f0b000e
            public const int mtrl_btn_anim_duration_ms = 2131427342;

            // aapt resource value: 0x7f0b000f
            public const int mtrl_calendar_header_orientation = 2131427343;

            // aapt resource value: 0x7f0b0010
            public const int mtrl_calendar_selection_text_lines = 2131427344;

            // aapt resource value: 0x7f0b0011
            public const int mtrl_calendar_year_selector_span = 2131427345;

            // aapt resource value: 0x7f0b0012
            public const int mtrl_card_anim_delay_ms = 2131427346;

            // aapt resource value: 0x7f0b0013
            public const int mtrl_card_anim_duration_ms = 2131427347;

            // aapt resource value: 0x7f0b0014
            public const int mtrl_chip_anim_duration = 2131427348;

            // aapt resource value: 0x7f0b0015
            public const int mtrl_tab_indicator_anim_duration_ms = 2131427349;

            // aapt resource value: 0x7f0b0016
            public const int show_password_duration = 2131427350;

            // aapt resource value: 0x7f0b0017
            public const int status_bar_notification_info_maxnum = 2131427351;

            // aapt resource value: 0x7f0b0018
            public const int typing_dot_duration = 2131427352;
            
            static Integer()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Integer()
            {
            }
        }

        public partial class Interpolator
        {

            // aapt resource value: 0x7f0c0000
            public const int btn_checkbox_checked_mtrl_animation_interpolator_0 = 2131492864;

            // aapt resource value: 0x7f0c0001
            public const int btn_checkbox_checked_mtrl_animation_interpolator_1 = 2131492865;

            // aapt resource value: 0x7f0c0002
            public const int btn_checkbox_unchecked_mtrl_animation_interpolator_0 = 2131492866;

            // aapt resource value: 0x7f0c0003
            public const int btn_checkbox_unchecked_mtrl_animation_interpolator_1 = 2131492867;

            // aapt resource value: 0x7f0c0004
            public const int btn_radio_to_off_mtrl_animation_interpolator_0 = 2131492868;

            // aapt resource value: 0x7f0c0005
            public const int btn_radio_to_on_mtrl_animation_interpolator_0 = 2131492869;

            // aapt resource value: 0x7f0c0006
            public const int fast_out_slow_in = 2131492870;

            // aapt resource value: 0x7f0c0007
            public const int mtrl_fast_out_linear_in = 2131492871;

            // aapt resource value: 0x7f0c0008
            public const int mtrl_fast_out_slow_in = 2131492872;

            // aapt resource value: 0x7f0c0009
            public const int mtrl_linear = 2131492873;

            // aapt resource value: 0x7f0c000a
            public const int mtrl_linear_out_slow_in = 2131492874;
            
            static Interpolator()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Interpolator()
            {
            }
        }

        public partial class Layout
        {

            // aapt resource value: 0x7f0d0000
            public const int abc_action_bar_title_item = 2131558400;

            // aapt resource value: 0x7f0d0001
            public const int abc_action_bar_up_container = 2131558401;

            // aapt resource value: 0x7f0d0002
            public const int abc_action_menu_item_layout = 2131558402;

            // aapt resource value: 0x7f0d0003
            public const int abc_action_menu_layout = 2131558403;

            // aapt resource value: 0x7f0d0004
            public const int abc_action_mode_bar = 2131558404;

            // aapt resource value: 0x7f0d0005
            public const int abc_action_mode_close_item_material = 2131558405;

            // aapt resource value: 0x7f0d0006
            public const int abc_activity_chooser_view = 2131558406;

            // aapt resource value: 0x7f0d0007
            public const int abc_activity_chooser_view_list_item = 2131558407;

            // aapt resource value: 0x7f0d0008
            public const int abc_alert_dialog_button_bar_material = 2131558408;

            // aapt resource value: 0x7f0d0009
            public const int abc_alert_dialog_material = 2131558409;

            // aapt resource value: 0x7f0d000a
            public const int abc_alert_dialog_title_material = 2131558410;

            // aapt resource value: 0x7f0d000b
            public const int abc_cascading_menu_item_layout = 2131558411;

            // aapt resource value: 0x7f0d000c
            public const int abc_dialog_title_material = 2131558412;

            // aapt resource value: 0x7f0d000d
            public const int abc_expanded_menu_layout = 2131558413;

            // aapt resource value: 0x7f0d000e
            public const int abc_list_menu_item_checkbox = 2131558414;

            // aapt resource value: 0x7f0d000f
            public const int abc_list_menu_item_icon = 2131558415;

            // aapt resource value: 0x7f0d0010
            public const int abc_list_menu_item_layout = 2131558416;

            // aapt resource value: 0x7f0d0011
            public const int abc_list_menu_item_radio = 2131558417;

            // aapt resource value: 0x7f0d0012
            public const int abc_popup_menu_header_item_layout = 2131558418;

            // aapt resource value: 0x7f0d0013
            public const int abc_popup_menu_item_layout = 2131558419;

            // aapt resource value: 0x7f0d0014
            public const int abc_screen_content_include = 2131558420;

            // aapt resource value: 0x7f0d0015
            public const int abc_screen_simple = 2131558421;

            // aapt resource value: 0x7f0d0016
            public const int abc_screen_simple_overlay_action_mode = 2131558422;

            // aapt resource value: 0x7f0d0017
            public const int abc_screen_toolbar = 2131558423;

            // aapt resource value: 0x7f0d0018
            public const int abc_search_dropdown_item_icons_2line = 2131558424;

            // aapt resource value: 0x7f0d0019
            public const int abc_search_view = 2131558425;

            // aapt resource value: 0x7f0d001a
            public const int abc_select_dialog_material = 2131558426;

            // aapt resource value: 0x7f0d001b
            public const int abc_tooltip = 2131558427;

            // aapt resource value: 0x7f0d001c
            public const int badge_layout = 2131558428;

            // aapt resource value: 0x7f0d001d
            public const int BaseActivityLayout = 2131558429;

            // aapt resource value: 0x7f0d001e
            public const int belvedere_dialog = 2131558430;

            // aapt resource value: 0x7f0d001f
            public const int belvedere_dialog_row = 2131558431;

            // aapt resource value: 0x7f0d0020
            public const int browser_actions_context_menu_page = 2131558432;

            // aapt resource value: 0x7f0d0021
            public const int browser_actions_context_menu_row = 2131558433;

            // aapt resource value: 0x7f0d0022
            public const int chat_input_view = 2131558434;

            // aapt resource value: 0x7f0d0023
            public const int chat_widget = 2131558435;

            // aapt resource value: 0x7f0d0024
            public const int could_not_connect_error_view = 2131558436;

            // aapt resource value: 0x7f0d0025
            public const int custom_dialog = 2131558437;

            // aapt resource value: 0x7f0d0026
            public const int design_bottom_navigation_item = 2131558438;

            // aapt resource value: 0x7f0d0027
            public const int design_bottom_sheet_dialog = 2131558439;

            // aapt resource value: 0x7f0d0028
            public const int design_layout_snackbar = 2131558440;

            // aapt resource value: 0x7f0d0029
            public const int design_layout_snackbar_include = 2131558441;

            // aapt resource value: 0x7f0d002a
            public const int design_layout_tab_icon = 2131558442;

            // aapt resource value: 0x7f0d002b
            public const int design_layout_tab_text = 2131558443;

            // aapt resource value: 0x7f0d002c
            public const int design_menu_item_action_area = 2131558444;

            // aapt resource value: 0x7f0d002d
            public const int design_navigation_item = 2131558445;

            // aapt resource value: 0x7f0d002e
            public const int design_navigation_item_header = 2131558446;

            // aapt resource value: 0x7f0d002f
            public const int design_navigation_item_separator = 2131558447;

            // aapt resource value: 0x7f0d0030
            public const int design_navigation_item_subheader = 2131558448;

            // aapt resource value: 0x7f0d0031
            public const int design_navigation_menu = 2131558449;

            // aapt resource value: 0x7f0d0032
            public const int design_navigation_menu_item = 2131558450;

            // aapt resource value: 0x7f0d0033
            public const int design_text_input_end_icon = 2131558451;

            // aapt resource value: 0x7f0d0034
            public const int design_text_input_start_icon = 2131558452;

            // aapt resource value: 0x7f0d0035
            public const int DialogSpeedRate = 2131558453;

            // aapt resource value: 0x7f0d0036
            public const int digital_frag_itemlist = 2131558454;

            // aapt resource value: 0x7f0d0037
            public const int Digital_Frag_OtherPlayer = 2131558455;

            // aapt resource value: 0x7f0d0038
            public const int Digital_Frag_OtherPlayerItem = 2131558456;

            // aapt resource value: 0x7f0d0039
            public const int Digital_NotifyPlayer = 2131558457;

            // aapt resource value: 0x7f0d003a
            public const int Digital_View_Item = 2131558458;

            // aapt resource value: 0x7f0d003b
            public const int Edibles_Dialog_Disclosure_PV = 2131558459;

            // aapt resource value: 0x7f0d003c
            public const int Edibles_Page = 2131558460;

            // aapt resource value: 0x7f0d003d
            public const int Edibles_Page_Categories = 2131558461;

            // aapt resource value: 0x7f0d003e
            public const int Edibles_Page_Customers = 2131558462;

            // aapt resource value: 0x7f0d003f
            public const int Edibles_Page_Days = 2131558463;

            // aapt resource value: 0x7f0d0040
            public const int Edibles_Page_DuplicateThem = 2131558464;

            // aapt resource value: 0x7f0d0041
            public const int Edibles_Page_DuplicateYou = 2131558465;

            // aapt resource value: 0x7f0d0042
            public const int Edibles_Page_Nutrition = 2131558466;

            // aapt resource value: 0x7f0d0043
            public const int Edibles_Page_ProductList = 2131558467;

            // aapt resource value: 0x7f0d0044
            public const int Edibles_Page_Settings = 2131558468;

            // aapt resource value: 0x7f0d0045
            public const int Edibles_Page_Sku = 2131558469;

            // aapt resource value: 0x7f0d0046
            public const int Edibles_Page_SpecificLegs = 2131558470;

            // aapt resource value: 0x7f0d0047
            public const int Edibles_Page_Summary = 2131558471;

            // aapt resource value: 0x7f0d0048
            public const int Edibles_Page_Visual = 2131558472;

            // aapt resource value: 0x7f0d0049
            public const int email_transcript_input_view = 2131558473;

            // aapt resource value: 0x7f0d004a
            public const int Feedback_Page = 2131558474;

            // aapt resource value: 0x7f0d004b
            public const int fingerprint_dialog_layout = 2131558475;

            // aapt resource value: 0x7f0d004c
            public const int fragDragRow = 2131558476;

            // aapt resource value: 0x7f0d004d
            public const int fragment_app_shelf = 2131558477;

            // aapt resource value: 0x7f0d004e
            public const int fragment_app_shelf_item = 2131558478;

            // aapt resource value: 0x7f0d004f
            public const int Fragment_FullScreenImage = 2131558479;

            // aapt resource value: 0x7f0d0050
            public const int fragment_menu_body = 2131558480;

            // aapt resource value: 0x7f0d0051
            public const int frg_DD_CategoryItem = 2131558481;

            // aapt resource value: 0x7f0d0052
            public const int frg_PocketCalendar_CORE = 2131558482;

            // aapt resource value: 0x7f0d0053
            public const int frg_PocketCalendar_GettingStarted = 2131558483;

            // aapt resource value: 0x7f0d0054
            public const int frg_PocketCalendar_GoalDetails = 2131558484;

            // aapt resource value: 0x7f0d0055
            public const int frg_PocketCalendar_Goals = 2131558485;

            // aapt resource value: 0x7f0d0056
            public const int frg_PocketCalendar_Qualifications = 2131558486;

            // aapt resource value: 0x7f0d0057
            public const int frg_PocketCalendar_WebViewOnly = 2131558487;

            // aapt resource value: 0x7f0d0058
            public const int HelpButton = 2131558488;

            // aapt resource value: 0x7f0d0059
            public const int home_activity_v5 = 2131558489;

            // aapt resource value: 0x7f0d005a
            public const int Home_Fragment_Main = 2131558490;

            // aapt resource value: 0x7f0d005b
            public const int Home_Page = 2131558491;

            // aapt resource value: 0x7f0d005c
            public const int HomeIcons = 2131558492;

            // aapt resource value: 0x7f0d005d
            public const int HomeIconsDisplay = 2131558493;

            // aapt resource value: 0x7f0d005e
            public const int Hybrid_Frag = 2131558494;

            // aapt resource value: 0x7f0d005f
            public const int Hyrbrid_PageNoSwipe = 2131558495;

            // aapt resource value: 0x7f0d0060
            public const int layout1 = 2131558496;

            // aapt resource value: 0x7f0d0061
            public const int material_chip_input_combo = 2131558497;

            // aapt resource value: 0x7f0d0066
            public const int material_clockface_textview = 2131558502;

            // aapt resource value: 0x7f0d0067
            public const int material_clockface_view = 2131558503;

            // aapt resource value: 0x7f0d0062
            public const int material_clock_display = 2131558498;

            // aapt resource value: 0x7f0d0063
            public const int material_clock_display_divider = 2131558499;

            // aapt resource value: 0x7f0d0064
            public const int material_clock_period_toggle = 2131558500;

            // aapt resource value: 0x7f0d0065
            public const int material_clock_period_toggle_land = 2131558501;

            // aapt resource value: 0x7f0d0068
            public const int material_radial_view_group = 2131558504;

            // aapt resource value: 0x7f0d0069
            public const int material_textinput_timepicker = 2131558505;

            // aapt resource value: 0x7f0d006c
            public const int material_timepicker = 2131558508;

            // aapt resource value: 0x7f0d006d
            public const int material_timepicker_dialog = 2131558509;

            // aapt resource value: 0x7f0d006e
            public const int material_timepicker_textinput_display = 2131558510;

            // aapt resource value: 0x7f0d006a
            public const int material_time_chip = 2131558506;

            // aapt resource value: 0x7f0d006b
            public const int material_time_input = 2131558507;

            // aapt resource value: 0x7f0d006f
            public const int mediaBarMasterLarge = 2131558511;

            // aapt resource value: 0x7f0d0070
            public const int mediaVideo = 2131558512;

            // aapt resource value: 0x7f0d0071
            public const int mtrl_alert_dialog = 2131558513;

            // aapt resource value: 0x7f0d0072
            public const int mtrl_alert_dialog_actions = 2131558514;

            // aapt resource value: 0x7f0d0073
            public const int mtrl_alert_dialog_title = 2131558515;

            // aapt resource value: 0x7f0d0074
            public const int mtrl_alert_select_dialog_item = 2131558516;

            // aapt resource value: 0x7f0d0075
            public const int mtrl_alert_select_dialog_multichoice = 2131558517;

            // aapt resource value: 0x7f0d0076
            public const int mtrl_alert_select_dialog_singlechoice = 2131558518;

            // aapt resource value: 0x7f0d0077
            public const int mtrl_calendar_day = 2131558519;

            // aapt resource value: 0x7f0d0078
            public const int mtrl_calendar_day_of_week = 2131558520;

            // aapt resource value: 0x7f0d0079
            public const int mtrl_calendar_days_of_week = 2131558521;

            // aapt resource value: 0x7f0d007a
            public const int mtrl_calendar_horizontal = 2131558522;

            // aapt resource value: 0x7f0d007b
            public const int mtrl_calendar_month = 2131558523;

            // aapt resource value: 0x7f0d007c
            public const int mtrl_calendar_month_labeled = 2131558524;

            // aapt resource value: 0x7f0d007d
            public const int mtrl_calendar_month_navigation = 2131558525;

            // aapt resource value: 0x7f0d007e
            public const int mtrl_calendar_months = 2131558526;

            // aapt resource value: 0x7f0d007f
            public const int mtrl_calendar_vertical = 2131558527;

            // aapt resource value: 0x7f0d0080
            public const int mtrl_calendar_year = 2131558528;

            // aapt resource value: 0x7f0d0081
            public const int mtrl_layout_snackbar = 2131558529;

            // aapt resource value: 0x7f0d0082
            public const int mtrl_layout_snackbar_include = 2131558530;

            // aapt resource value: 0x7f0d0083
            public const int mtrl_picker_actions = 2131558531;

            // aapt resource value: 0x7f0d0084
            public const int mtrl_picker_dialog = 2131558532;

            // aapt resource value: 0x7f0d0085
            public const int mtrl_picker_fullscreen = 2131558533;

            // aapt resource value: 0x7f0d0086
            public const int mtrl_picker_header_dialog = 2131558534;

            // aapt resource value: 0x7f0d0087
            public const int mtrl_picker_header_fullscreen = 2131558535;

            // aapt resource value: 0x7f0d0088
            public const int mtrl_picker_header_selection_text = 2131558536;

            // aapt resource value: 0x7f0d0089
            public const int mtrl_picker_header_title_text = 2131558537;

            // aapt resource value: 0x7f0d008a
            public const int mtrl_picker_header_toggle = 2131558538;

            // aapt resource value: 0x7f0d008b
            public const int mtrl_picker_text_input_date = 2131558539;

            // aapt resource value: 0x7f0d008c
            public const int mtrl_picker_text_input_date_range = 2131558540;

            // aapt resource value: 0x7f0d008d
            public const int no_agents_view = 2131558541;

            // aapt resource value: 0x7f0d008e
            public const int no_connection_error_view = 2131558542;

            // aapt resource value: 0x7f0d008f
            public const int notification_action = 2131558543;

            // aapt resource value: 0x7f0d0090
            public const int notification_action_tombstone = 2131558544;

            // aapt resource value: 0x7f0d0091
            public const int notification_media_action = 2131558545;

            // aapt resource value: 0x7f0d0092
            public const int notification_media_cancel_action = 2131558546;

            // aapt resource value: 0x7f0d0093
            public const int notification_template_big_media = 2131558547;

            // aapt resource value: 0x7f0d0094
            public const int notification_template_big_media_custom = 2131558548;

            // aapt resource value: 0x7f0d0095
            public const int notification_template_big_media_narrow = 2131558549;

            // aapt resource value: 0x7f0d0096
            public const int notification_template_big_media_narrow_custom = 2131558550;

            // aapt resource value: 0x7f0d0097
            public const int notification_template_custom_big = 2131558551;

            // aapt resource value: 0x7f0d0098
            public const int notification_template_icon_group = 2131558552;

            // aapt resource value: 0x7f0d0099
            public const int notification_template_lines_media = 2131558553;

            // aapt resource value: 0x7f0d009a
            public const int notification_template_media = 2131558554;

            // aapt resource value: 0x7f0d009b
            public const int notification_template_media_custom = 2131558555;

            // aapt resource value: 0x7f0d009c
            public const int notification_template_part_chronometer = 2131558556;

            // aapt resource value: 0x7f0d009d
            public const int notification_template_part_time = 2131558557;

            // aapt resource value: 0x7f0d009e
            public const int page_BSMOffline = 2131558558;

            // aapt resource value: 0x7f0d009f
            public const int page_HomePageSettings = 2131558559;

            // aapt resource value: 0x7f0d00a0
            public const int page_Login = 2131558560;

            // aapt resource value: 0x7f0d00a1
            public const int page_Notify = 2131558561;

            // aapt resource value: 0x7f0d00a2
            public const int page_NotifySettings = 2131558562;

            // aapt resource value: 0x7f0d00a3
            public const int page_PocketCalendar = 2131558563;

            // aapt resource value: 0x7f0d00a4
            public const int page_Settings = 2131558564;

            // aapt resource value: 0x7f0d00a5
            public const int questinnaire_option = 2131558565;

            // aapt resource value: 0x7f0d00a6
            public const int row_agent_attachment_view = 2131558566;

            // aapt resource value: 0x7f0d00a7
            public const int row_agent_avatar_view = 2131558567;

            // aapt resource value: 0x7f0d00a8
            public const int row_agent_message = 2131558568;

            // aapt resource value: 0x7f0d00a9
            public const int row_agent_message_view = 2131558569;

            // aapt resource value: 0x7f0d00aa
            public const int row_agent_typing = 2131558570;

            // aapt resource value: 0x7f0d00ab
            public const int row_attachment_document_view = 2131558571;

            // aapt resource value: 0x7f0d00ac
            public const int Row_CalendarEvent = 2131558572;

            // aapt resource value: 0x7f0d00ad
            public const int Row_CalendarEventDetail = 2131558573;

            // aapt resource value: 0x7f0d00ae
            public const int row_chat_rating = 2131558574;

            // aapt resource value: 0x7f0d00af
            public const int Row_DiamondShareDto = 2131558575;

            // aapt resource value: 0x7f0d00b1
            public const int Row_EventType = 2131558577;

            // aapt resource value: 0x7f0d00b0
            public const int row_event_message = 2131558576;

            // aapt resource value: 0x7f0d00b2
            public const int Row_ListHeader = 2131558578;

            // aapt resource value: 0x7f0d00b3
            public const int row_member_event = 2131558579;

            // aapt resource value: 0x7f0d00b4
            public const int Row_NotifySetting = 2131558580;

            // aapt resource value: 0x7f0d00b5
            public const int Row_ProductList = 2131558581;

            // aapt resource value: 0x7f0d00b6
            public const int Row_SpecificLeg = 2131558582;

            // aapt resource value: 0x7f0d00b7
            public const int Row_SpecificLegGroup = 2131558583;

            // aapt resource value: 0x7f0d00b8
            public const int Row_SpecificLegsSelected = 2131558584;

            // aapt resource value: 0x7f0d00b9
            public const int row_typing_indicator_view = 2131558585;

            // aapt resource value: 0x7f0d00ba
            public const int row_visitor_message = 2131558586;

            // aapt resource value: 0x7f0d00bb
            public const int row_visitor_message_view = 2131558587;

            // aapt resource value: 0x7f0d00bc
            public const int row_visitor_upload_view = 2131558588;

            // aapt resource value: 0x7f0d00bd
            public const int select_dialog_item_material = 2131558589;

            // aapt resource value: 0x7f0d00be
            public const int select_dialog_multichoice_material = 2131558590;

            // aapt resource value: 0x7f0d00bf
            public const int select_dialog_singlechoice_material = 2131558591;

            // aapt resource value: 0x7f0d00c0
            public const int Settings_Fragment_AccountSettings = 2131558592;

            // aapt resource value: 0x7f0d00c1
            public const int Settings_Fragment_ThemeSelection = 2131558593;

            // aapt resource value: 0x7f0d00c2
            public const int spinner_list_item = 2131558594;

            // aapt resource value: 0x7f0d00c3
            public const int Spinner_Menu = 2131558595;

            // aapt resource value: 0x7f0d00c4
            public const int Spinner_Page = 2131558596;

            // aapt resource value: 0x7f0d00c5
            public const int StandAloneWebviewLayout = 2131558597;

            // aapt resource value: 0x7f0d00c6
            public const int style_MenuItem = 2131558598;

            // aapt resource value: 0x7f0d00c7
            public const int style_MenuItemBlack = 2131558599;

            // aapt resource value: 0x7f0d00c8
            public const int support_simple_spinner_dropdown_item = 2131558600;

            // aapt resource value: 0x7f0d00c9
            public const int tabBarMaster = 2131558601;

            // aapt resource value: 0x7f0d00ca
            public const int test_action_chip = 2131558602;

            // aapt resource value: 0x7f0d00cb
            public const int test_activity = 2131558603;

            // aapt resource value: 0x7f0d00cc
            public const int test_chip_zero_corner_radius = 2131558604;

            // aapt resource value: 0x7f0d00cd
            public const int test_design_checkbox = 2131558605;

            // aapt resource value: 0x7f0d00ce
            public const int test_design_radiobutton = 2131558606;

            // aapt resource value: 0x7f0d00cf
            public const int test_reflow_chipgroup = 2131558607;

            // aapt resource value: 0x7f0d00d0
            public const int test_toolbar = 2131558608;

            // aapt resource value: 0x7f0d00d1
            public const int test_toolbar_custom_background = 2131558609;

            // aapt resource value: 0x7f0d00d2
            public const int test_toolbar_elevation = 2131558610;

            // aapt resource value: 0x7f0d00d3
            public const int test_toolbar_surface = 2131558611;

            // aapt resource value: 0x7f0d00d4
            public const int text_view_with_line_height_from_appearance = 2131558612;

            // aapt resource value: 0x7f0d00d5
            public const int text_view_with_line_height_from_layout = 2131558613;

            // aapt resource value: 0x7f0d00d6
            public const int text_view_with_line_height_from_style = 2131558614;

            // aapt resource value: 0x7f0d00d7
            public const int text_view_with_theme_line_height = 2131558615;

            // aapt resource value: 0x7f0d00d8
            public const int text_view_without_line_height = 2131558616;

            // aapt resource value: 0x7f0d00d9
            public const int toolbar = 2131558617;

            // aapt resource value: 0x7f0d00da
            public const int v5_toolbar = 2131558618;

            // aapt resource value: 0x7f0d00db
            public const int View_GalleryImage = 2131558619;

            // aapt resource value: 0x7f0d00dc
            public const int View_GenericFullMessage = 2131558620;

            // aapt resource value: 0x7f0d00dd
            public const int View_NotifyIcon = 2131558621;

            // aapt resource value: 0x7f0d00de
            public const int View_NotifyMessage = 2131558622;

            // aapt resource value: 0x7f0d00df
            public const int View_ProductSummary = 2131558623;

            // aapt resource value: 0x7f0d00e0
            public const int View_StandingOrder = 2131558624;

            // aapt resource value: 0x7f0d00e1
            public const int View_SubCategory = 2131558625;

            // aapt resource value: 0x7f0d00e2
            public const int View_SubHeader = 2131558626;

            // aapt resource value: 0x7f0d00e3
            public const int View_Theme = 2131558627;

            // aapt resource value: 0x7f0d00e4
            public const int View_VisualLeg = 2131558628;

            // aapt resource value: 0x7f0d00e5
            public const int WebviewTabbar = 2131558629;

            // aapt resource value: 0x7f0d00e6
            public const int WebviewTabbarItem = 2131558630;

            // aapt resource value: 0x7f0d00e7
            public const int velribex_chat_activity = 2131558631;

            // aapt resource value: 0x7f0d00e8
            public const int velribex_chat_fragment = 2131558632;

            // aapt resource value: 0x7f0d00e9
            public const int velribex_chat_log_fragment = 2131558633;

            // aapt resource value: 0x7f0d00ea
            public const int velribex_comment_activity = 2131558634;

            // aapt resource value: 0x7f0d00eb
            public const int velribex_comment_fragment = 2131558635;

            // aapt resource value: 0x7f0d00ec
            public const int velribex_offline_message_fragment = 2131558636;

            // aapt resource value: 0x7f0d00ed
            public const int velribex_pre_chat_fragment = 2131558637;

            // aapt resource value: 0x7f0d00ee
            public const int velribex_toolbar = 2131558638;

            // aapt resource value: 0x7f0d00ef
            public const int AppShelf = 2131558639;
            
            // aapt resource value: 0x7f0d00f0
            public const int BSMStoreOffline = 2131558640;
            
            // aapt resource value: 0x7f0d00f1
            public const int HomePageDisplay = 2131558641;
            
            // aapt resource value: 0x7f0d00f2
            public const int HomePageDisplayRow = 2131558642;
            
            // aapt resource value: 0x7f0d00f3
            public const int HomePageIcontsFragment = 2131558643;
            
            // aapt resource value: 0x7f0d00f4
            public const int Notify = 2131558644;
            
            // aapt resource value: 0x7f0d00f5
            public const int activity_home_v5 = 2131558645;
            
            // aapt resource value: 0x7f0d00f6
            public const int activity_mediavideo = 2131558646;
            
            // aapt resource value: 0x7f0d00f7
            public const int activity_standalone_webview = 2131558647;
            
            // aapt resource value: 0x7f0d00f8
            public const int frag_PocketCalendar_Core = 2131558648;
            
            // aapt resource value: 0x7f0d00f9
            public const int frag_PocketCalendar_GettingStarted = 2131558649;
            
            // aapt resource value: 0x7f0d00fa
            public const int frag_PocketCalendar_Goals = 2131558650;
            
            // aapt resource value: 0x7f0d00fb
            public const int frag_PocketCalendar_Qualifications = 2131558651;
            
            // aapt resource value: 0x7f0d00fc
            public const int frag_PocketCalendar_STP = 2131558652;
            
            // aapt resource value: 0x7f0d00fd
            public const int frag_Pocketcalendar_GoalDetail = 2131558653;
            
            // aapt resource value: 0x7f0d00fe
            public const int frag_settings_theme = 2131558654;
            
            // aapt resource value: 0x7f0d00ff
            public const int fragment_home = 2131558655;
            
            // aapt resource value: 0x7f0d0100
            public const int inline_digitalitem = 2131558656;
            
            // aapt resource value: 0x7f0d0101
            public const int lesson_list_item_app = 2131558657;
            
            // aapt resource value: 0x7f0d0102
            public const int lessonpartdigital = 2131558658;
            
            // aapt resource value: 0x7f0d0103
            public const int lv_item_sectionheader_right = 2131558659;
            
            // aapt resource value: 0x7f0d0104
            public const int notify_icon_view = 2131558660;
            
            // aapt resource value: 0x7f0d0105
            public const int product_summary = 2131558661;
            
            // aapt resource value: 0x7f0d0106
            public const int subcategory = 2131558662;
            
            // aapt resource value: 0x7f0d0107
            public const int subheader = 2131558663;
            
            // aapt resource value: 0x7f0d0108
            public const int v_login = 2131558664;
            
            // aapt resource value: 0x7f0d0109
            public const int v_notification_settings = 2131558665;
            
            // aapt resource value: 0x7f0d010a
            public const int view_genericFullMessage = 2131558666;
            
            // aapt resource value: 0x7f0d010b
            public const int view_genericMessage = 2131558667;
            
            // aapt resource value: 0x7f0d010c
            public const int view_hybridtab = 2131558668;
            
            // aapt resource value: 0x7f0d010d
            public const int view_notifyicon = 2131558669;
            
            // aapt resource value: 0x7f0d010e
            public const int view_theme = 2131558670;
            
            // aapt resource value: 0x7f0d010f
            public const int view_visualLeg = 2131558671;
            
            // aapt resource value: 0x7f0d0110
            public const int view_webviewtab = 2131558672;
            
            // aapt resource value: 0x7f0d0111
            public const int view_webviewtabs = 2131558673;
            
            static Layout()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Layout()
            {
            }
        }

        public partial class Menu
        {

            // aapt resource value: 0x7f0e0000
            public const int chat_comment_menu = 2131623936;

            // aapt resource value: 0x7f0e0001
            public const int chat_log_menu = 2131623937;

            // aapt resource value: 0x7f0e0002
            public const int chat_offline_message_menu = 2131623938;

            // aapt resource value: 0x7f0e0003
            public const int menu_blank = 2131623939;

            // aapt resource value: 0x7f0e0004
            public const int menu_blankNoPlay = 2131623940;

            // aapt resource value: 0x7f0e0005
            public const int menu_calendar = 2131623941;

            // aapt resource value: 0x7f0e0006
            public const int menu_calendar_addedit = 2131623942;

            // aapt resource value: 0x7f0e0007
            public const int menu_calendar_details = 2131623943;

            // aapt resource value: 0x7f0e0008
            public const int menu_calendar_settings = 2131623944;

            // aapt resource value: 0x7f0e0009
            public const int menu_community = 2131623945;

            // aapt resource value: 0x7f0e000a
            public const int menu_community_post = 2131623946;

            // aapt resource value: 0x7f0e000b
            public const int menu_done = 2131623947;

            // aapt resource value: 0x7f0e000c
            public const int menu_edibles_categories = 2131623948;

            // aapt resource value: 0x7f0e000d
            public const int menu_edibles_main = 2131623949;

            // aapt resource value: 0x7f0e000e
            public const int menu_edibles_standard = 2131623950;

            // aapt resource value: 0x7f0e000f
            public const int menu_edibles_startover = 2131623951;

            // aapt resource value: 0x7f0e0010
            public const int menu_home = 2131623952;

            // aapt resource value: 0x7f0e0011
            public const int menu_homePageSettings = 2131623953;

            // aapt resource value: 0x7f0e0012
            public const int menu_news = 2131623954;

            // aapt resource value: 0x7f0e0013
            public const int menu_notify = 2131623955;

            // aapt resource value: 0x7f0e0014
            public const int menu_select_photos = 2131623956;

            // aapt resource value: 0x7f0e0015
            public const int menu_select_photos_active = 2131623957;

            // aapt resource value: 0x7f0e0016
            public const int menu_settings = 2131623958;

            // aapt resource value: 0x7f0e0017
            public const int menu_share_with_diamonds = 2131623959;

            // aapt resource value: 0x7f0e0018
            public const int pre_chat_menu = 2131623960;

            // aapt resource value: 0x7f0e0019
            public const int main_menu = 2131623961;
            
            // aapt resource value: 0x7f0e001a
            public const int save = 2131623962;
            
            static Menu()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Menu()
            {
            }
        }

        public partial class Mipmap
        {

            // aapt resource value: 0x7f0f0000
            public const int ic_launcher = 2131689472;

            // aapt resource value: 0x7f0f0001
            public const int ic_launcher_background = 2131689473;

            // aapt resource value: 0x7f0f0002
            public const int ic_launcher_foreground = 2131689474;

            // aapt resource value: 0x7f0f0003
            public const int ic_launcher_round = 2131689475;
            
            static Mipmap()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Mipmap()
            {
            }
        }

        public partial class Plurals
        {

            // aapt resource value: 0x7f100000
            public const int mtrl_badge_content_description = 2131755008;
            
            static Plurals()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Plurals()
            {
            }
        }
    }
}
#pragma warning restore 1591
