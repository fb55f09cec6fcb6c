namespace com.elvatec.android {
    
    
    public partial class Resource {
        
        public class String {
            
            public const int abc_action_bar_home_description = 2131820641;
            
            public const int abc_action_bar_up_description = 2131820642;
            
            public const int abc_action_menu_overflow_description = 2131820643;
            
            public const int abc_action_mode_done = 2131820644;
            
            public const int abc_activitychooserview_choose_application = 2131820646;
            
            public const int abc_activity_chooser_view_see_all = 2131820645;
            
            public const int abc_capital_off = 2131820647;
            
            public const int abc_capital_on = 2131820648;
            
            public const int abc_menu_alt_shortcut_label = 2131820649;
            
            public const int abc_menu_ctrl_shortcut_label = 2131820650;
            
            public const int abc_menu_delete_shortcut_label = 2131820651;
            
            public const int abc_menu_enter_shortcut_label = 2131820652;
            
            public const int abc_menu_function_shortcut_label = 2131820653;
            
            public const int abc_menu_meta_shortcut_label = 2131820654;
            
            public const int abc_menu_shift_shortcut_label = 2131820655;
            
            public const int abc_menu_space_shortcut_label = 2131820656;
            
            public const int abc_menu_sym_shortcut_label = 2131820657;
            
            public const int abc_prepend_shortcut_label = 2131820658;
            
            public const int abc_search_hint = 2131820659;
            
            public const int abc_searchview_description_clear = 2131820660;
            
            public const int abc_searchview_description_query = 2131820661;
            
            public const int abc_searchview_description_search = 2131820662;
            
            public const int abc_searchview_description_submit = 2131820663;
            
            public const int abc_searchview_description_voice = 2131820664;
            
            public const int abc_shareactionprovider_share_with = 2131820665;
            
            public const int abc_shareactionprovider_share_with_application = 2131820666;
            
            public const int abc_toolbar_collapse_description = 2131820667;
            
            public const int act_customers_question = 2131820668;
            
            public const int act_customers_spinner_label = 2131820669;
            
            public const int act_days_question = 2131820670;
            
            public const int act_days_spinner_label = 2131820671;
            
            public const int act_days_your_monthly_cost = 2131820672;
            
            public const int act_duplicatethem_depth = 2131820673;
            
            public const int act_duplicatethem_question = 2131820674;
            
            public const int act_duplicatethem_spinner_label = 2131820675;
            
            public const int act_duplicateyou_question = 2131820676;
            
            public const int act_duplicateyou_spinner_label = 2131820677;
            
            public const int act_duplicateyou_width = 2131820678;
            
            public const int act_sku_daily_consumption = 2131820679;
            
            public const int act_sku_price_per_day = 2131820680;
            
            public const int act_summary_consume = 2131820681;
            
            public const int act_summary_customers_consume = 2131820682;
            
            public const int act_summary_customers_header = 2131820683;
            
            public const int act_summary_customers_suggested_retail = 2131820684;
            
            public const int act_summary_days_per_month = 2131820685;
            
            public const int act_summary_depth_body = 2131820686;
            
            public const int act_summary_depth_header = 2131820687;
            
            public const int act_summary_dollars_annual = 2131820688;
            
            public const int act_summary_dollars_per_month = 2131820689;
            
            public const int act_summary_products_per_day = 2131820690;
            
            public const int act_summary_pv_annual = 2131820691;
            
            public const int act_summary_pv_per_day = 2131820692;
            
            public const int act_summary_pv_per_month = 2131820693;
            
            public const int act_summary_the_product_cost = 2131820694;
            
            public const int act_summary_the_product_generates = 2131820695;
            
            public const int act_summary_width_body = 2131820696;
            
            public const int act_summary_width_header = 2131820697;
            
            public const int act_summary_you_earn = 2131820698;
            
            public const int act_summary_you_header = 2131820699;
            
            public const int act_visual_customers = 2131820700;
            
            public const int act_visual_depth_applies_to_each = 2131820701;
            
            public const int act_visual_depth_occurs_in_any_combination = 2131820702;
            
            public const int act_visual_earnings_per_month = 2131820703;
            
            public const int act_visual_pv_per_month = 2131820704;
            
            public const int Add_Meeting = 2131820545;
            
            public const int alert_customers_retail_volume = 2131820705;
            
            public const int alert_customers_volume = 2131820706;
            
            public const int alert_days_volume = 2131820707;
            
            public const int alert_depth_total_volume = 2131820708;
            
            public const int alert_depth_volume = 2131820709;
            
            public const int alert_ibo_training_mode = 2131820710;
            
            public const int alert_products_volume = 2131820711;
            
            public const int alert_title_ibo_training_mode = 2131820712;
            
            public const int alert_title_not_enough_retail = 2131820713;
            
            public const int alert_title_too_much_volume = 2131820714;
            
            public const int appbar_scrolling_view_behavior = 2131820716;
            
            public const int app_name = 2131820715;
            
            public const int Application_Order = 2131820546;
            
            public const int Archived = 2131820547;
            
            public const int attachment_download_failed_message = 2131820717;
            
            public const int attachment_open_error_message = 2131820718;
            
            public const int attachment_upload_access_error_message = 2131820719;
            
            public const int attachment_upload_size_limit_error_message = 2131820720;
            
            public const int attachment_upload_source_camera_button = 2131820721;
            
            public const int attachment_upload_source_gallery_button = 2131820722;
            
            public const int attachment_upload_type_error_message = 2131820723;
            
            public const int Attend = 2131820548;
            
            public const int Audio = 2131820549;
            
            public const int A_communication_error_occurred = 2131820544;
            
            public const int belvedere_dialog_camera = 2131820724;
            
            public const int belvedere_dialog_gallery = 2131820725;
            
            public const int belvedere_dialog_unknown = 2131820726;
            
            public const int belvedere_sample_camera = 2131820727;
            
            public const int belvedere_sample_gallery = 2131820728;
            
            public const int belvedere_sdk_fpa_suffix = 2131820729;
            
            public const int bottom_sheet_behavior = 2131820730;
            
            public const int bottomsheet_action_expand_halfway = 2131820731;
            
            public const int BSM = 2131820550;
            
            public const int BSMs = 2131820552;
            
            public const int Buy_Tickets = 2131820553;
            
            public const int Calendar = 2131820554;
            
            public const int calendar_channel = 2131820732;
            
            public const int Cart = 2131820555;
            
            public const int Categories = 2131820556;
            
            public const int character_counter_content_description = 2131820733;
            
            public const int character_counter_overflowed_content_description = 2131820734;
            
            public const int character_counter_pattern = 2131820735;
            
            public const int chat_account_offline_message = 2131820736;
            
            public const int chat_activity_title = 2131820737;
            
            public const int chat_agent_joined_message = 2131820738;
            
            public const int chat_agent_left_message = 2131820739;
            
            public const int chat_ended_message = 2131820744;
            
            public const int chat_end_dialog_cancel_button = 2131820740;
            
            public const int chat_end_dialog_confirm_button = 2131820741;
            
            public const int chat_end_dialog_message = 2131820742;
            
            public const int chat_end_dialog_title = 2131820743;
            
            public const int chat_loading_message = 2131820745;
            
            public const int chat_menu_end_button = 2131820746;
            
            public const int chat_notification_content_text = 2131820747;
            
            public const int chat_notification_notification_channel = 2131820748;
            
            public const int chat_push_chat_ended_body = 2131820749;
            
            public const int chat_push_chat_ended_title = 2131820750;
            
            public const int chat_session_timeout_message = 2131820751;
            
            public const int chat_visitor_queue_message = 2131820752;
            
            public const int Check_In = 2131820557;
            
            public const int chip_text = 2131820753;
            
            public const int clear_text_end_icon_content_description = 2131820754;
            
            public const int common_google_play_services_enable_button = 2131820755;
            
            public const int common_google_play_services_enable_text = 2131820756;
            
            public const int common_google_play_services_enable_title = 2131820757;
            
            public const int common_google_play_services_install_button = 2131820758;
            
            public const int common_google_play_services_install_text = 2131820759;
            
            public const int common_google_play_services_install_title = 2131820760;
            
            public const int common_google_play_services_notification_channel_name = 2131820761;
            
            public const int common_google_play_services_notification_ticker = 2131820762;
            
            public const int common_google_play_services_unknown_issue = 2131820763;
            
            public const int common_google_play_services_unsupported_text = 2131820764;
            
            public const int common_google_play_services_update_button = 2131820765;
            
            public const int common_google_play_services_update_text = 2131820766;
            
            public const int common_google_play_services_update_title = 2131820767;
            
            public const int common_google_play_services_updating_text = 2131820768;
            
            public const int common_google_play_services_wear_update_text = 2131820769;
            
            public const int common_open_on_phone = 2131820770;
            
            public const int common_signin_button_text = 2131820771;
            
            public const int common_signin_button_text_long = 2131820772;
            
            public const int confirm_device_credential_password = 2131820773;
            
            public const int copy_toast_msg = 2131820774;
            
            public const int Core = 2131820558;
            
            public const int could_not_connect_error_message = 2131820775;
            
            public const int could_not_connect_error_title = 2131820776;
            
            public const int Customers = 2131820559;
            
            public const int Days = 2131820560;
            
            public const int default_error_msg = 2131820777;
            
            public const int Default_Media_Player = 2131820561;
            
            public const int default_web_client_id = 2131820778;
            
            public const int dialog_disclosure_pv_10000_pv = 2131820779;
            
            public const int dialog_disclosure_pv_20000_pv = 2131820780;
            
            public const int dialog_disclosure_pv_30000_pv = 2131820781;
            
            public const int dialog_disclosure_pv_5000_pv = 2131820782;
            
            public const int dialog_disclosure_pv_75000_pv = 2131820783;
            
            public const int dialog_disclosure_pv_7500_pv = 2131820784;
            
            public const int dialog_disclosure_pv_approx_percent = 2131820785;
            
            public const int dialog_disclosure_pv_header = 2131820786;
            
            public const int dialog_disclosure_pv_monthly_pv_level = 2131820787;
            
            public const int Digital_Delivery = 2131820562;
            
            public const int Digital_Info = 2131820563;
            
            public const int Downloads = 2131820564;
            
            public const int Duplicate_Them = 2131820565;
            
            public const int Duplicate_You = 2131820566;
            
            public const int email_transcript_cancel_button = 2131820789;
            
            public const int email_transcript_confirm_button = 2131820790;
            
            public const int email_transcript_email_cancel_button = 2131820791;
            
            public const int email_transcript_email_confirm_button = 2131820792;
            
            public const int email_transcript_email_hint = 2131820793;
            
            public const int email_transcript_email_message = 2131820794;
            
            public const int email_transcript_message = 2131820795;
            
            public const int email_transcript_title = 2131820796;
            
            public const int eReceipt = 2131820788;
            
            public const int error_icon_content_description = 2131820797;
            
            public const int exposed_dropdown_menu_content_description = 2131820798;
            
            public const int fab_transformation_scrim_behavior = 2131820799;
            
            public const int fab_transformation_sheet_behavior = 2131820800;
            
            public const int fallback_menu_item_copy_link = 2131820801;
            
            public const int fallback_menu_item_open_in_browser = 2131820802;
            
            public const int fallback_menu_item_share_link = 2131820803;
            
            public const int Family_Reunion = 2131820567;
            
            public const int fcm_fallback_notification_channel_label = 2131820804;
            
            public const int Find_a_Function = 2131820568;
            
            public const int fingerprint_dialog_touch_sensor = 2131820805;
            
            public const int fingerprint_error_hw_not_available = 2131820806;
            
            public const int fingerprint_error_hw_not_present = 2131820807;
            
            public const int fingerprint_error_lockout = 2131820808;
            
            public const int fingerprint_error_no_fingerprints = 2131820809;
            
            public const int fingerprint_error_user_canceled = 2131820810;
            
            public const int fingerprint_not_recognized = 2131820811;
            
            public const int firebase_database_url = 2131820812;
            
            public const int Free_Enterprise = 2131820569;
            
            public const int ga_trackingId = 2131820813;
            
            public const int gcm_defaultSenderId = 2131820814;
            
            public const int general_amway_disclosure = 2131820815;
            
            public const int general_amway_footer_disclosure_ca = 2131820816;
            
            public const int general_amway_footer_disclosure_us = 2131820817;
            
            public const int general_beverages = 2131820818;
            
            public const int general_depth = 2131820819;
            
            public const int general_disclosure = 2131820820;
            
            public const int general_earn_per_month = 2131820821;
            
            public const int general_extras = 2131820822;
            
            public const int general_food = 2131820823;
            
            public const int general_monthly_total_pv = 2131820824;
            
            public const int general_per_day = 2131820825;
            
            public const int general_per_use = 2131820826;
            
            public const int general_width = 2131820827;
            
            public const int general_you = 2131820828;
            
            public const int general_your_monthly_earnings = 2131820829;
            
            public const int generic_error_no_device_credential = 2131820830;
            
            public const int generic_error_no_keyguard = 2131820831;
            
            public const int generic_error_user_canceled = 2131820832;
            
            public const int Getting_Started = 2131820570;
            
            public const int Goals = 2131820571;
            
            public const int google_api_key = 2131820833;
            
            public const int google_app_id = 2131820834;
            
            public const int google_crash_reporting_api_key = 2131820835;
            
            public const int google_storage_bucket = 2131820836;
            
            public const int header_permission = 2131820837;
            
            public const int hello = 2131820838;
            
            public const int Help = 2131820572;
            
            public const int HelpQuestionMark = 2131820573;
            
            public const int hide_bottom_view_on_scroll_behavior = 2131820839;
            
            public const int History = 2131820574;
            
            public const int Home_Screen_Settings = 2131820575;
            
            public const int icon_content_description = 2131820840;
            
            public const int Information = 2131820577;
            
            public const int Info_Center = 2131820576;
            
            public const int input_field_hint = 2131820841;
            
            public const int item_view_role_description = 2131820842;
            
            public const int library_name = 2131820843;
            
            public const int Local_Functions = 2131820578;
            
            public const int Log_In = 2131820579;
            
            public const int Manage = 2131820580;
            
            public const int material_clock_display_divider = 2131820844;
            
            public const int material_clock_toggle_content_description = 2131820845;
            
            public const int material_hour_selection = 2131820846;
            
            public const int material_hour_suffix = 2131820847;
            
            public const int material_minute_selection = 2131820848;
            
            public const int material_minute_suffix = 2131820849;
            
            public const int material_slider_range_end = 2131820850;
            
            public const int material_slider_range_start = 2131820851;
            
            public const int material_timepicker_am = 2131820852;
            
            public const int material_timepicker_clock_mode_description = 2131820853;
            
            public const int material_timepicker_hour = 2131820854;
            
            public const int material_timepicker_minute = 2131820855;
            
            public const int material_timepicker_pm = 2131820856;
            
            public const int material_timepicker_select_time = 2131820857;
            
            public const int material_timepicker_text_input_mode_description = 2131820858;
            
            public const int mediaplayer_channel = 2131820859;
            
            public const int message_failed_tap_to_retry = 2131820860;
            
            public const int mobile_chat_referrer = 2131820861;
            
            public const int mtrl_badge_numberless_content_description = 2131820862;
            
            public const int mtrl_chip_close_icon_content_description = 2131820863;
            
            public const int mtrl_exceed_max_badge_number_content_description = 2131820864;
            
            public const int mtrl_exceed_max_badge_number_suffix = 2131820865;
            
            public const int mtrl_picker_a11y_next_month = 2131820866;
            
            public const int mtrl_picker_a11y_prev_month = 2131820867;
            
            public const int mtrl_picker_announce_current_selection = 2131820868;
            
            public const int mtrl_picker_cancel = 2131820869;
            
            public const int mtrl_picker_confirm = 2131820870;
            
            public const int mtrl_picker_date_header_selected = 2131820871;
            
            public const int mtrl_picker_date_header_title = 2131820872;
            
            public const int mtrl_picker_date_header_unselected = 2131820873;
            
            public const int mtrl_picker_day_of_week_column_header = 2131820874;
            
            public const int mtrl_picker_invalid_format = 2131820875;
            
            public const int mtrl_picker_invalid_format_example = 2131820876;
            
            public const int mtrl_picker_invalid_format_use = 2131820877;
            
            public const int mtrl_picker_invalid_range = 2131820878;
            
            public const int mtrl_picker_navigate_to_year_description = 2131820879;
            
            public const int mtrl_picker_out_of_range = 2131820880;
            
            public const int mtrl_picker_range_header_only_end_selected = 2131820881;
            
            public const int mtrl_picker_range_header_only_start_selected = 2131820882;
            
            public const int mtrl_picker_range_header_selected = 2131820883;
            
            public const int mtrl_picker_range_header_title = 2131820884;
            
            public const int mtrl_picker_range_header_unselected = 2131820885;
            
            public const int mtrl_picker_save = 2131820886;
            
            public const int mtrl_picker_text_input_date_hint = 2131820887;
            
            public const int mtrl_picker_text_input_date_range_end_hint = 2131820888;
            
            public const int mtrl_picker_text_input_date_range_start_hint = 2131820889;
            
            public const int mtrl_picker_text_input_day_abbr = 2131820890;
            
            public const int mtrl_picker_text_input_month_abbr = 2131820891;
            
            public const int mtrl_picker_text_input_year_abbr = 2131820892;
            
            public const int mtrl_picker_toggle_to_calendar_input_mode = 2131820893;
            
            public const int mtrl_picker_toggle_to_day_selection = 2131820894;
            
            public const int mtrl_picker_toggle_to_text_input_mode = 2131820895;
            
            public const int mtrl_picker_toggle_to_year_selection = 2131820896;
            
            public const int My_Business = 2131820581;
            
            public const int My_Lists = 2131820582;
            
            public const int My_Meetings = 2131820583;
            
            public const int Next = 2131820584;
            
            public const int Now_Playing = 2131820585;
            
            public const int no_agents_message = 2131820897;
            
            public const int no_agents_title = 2131820898;
            
            public const int no_connection_error_message = 2131820899;
            
            public const int no_connection_error_title = 2131820900;
            
            public const int no_connectivity_toast_message = 2131820901;
            
            public const int offline_email_error_hint = 2131820902;
            
            public const int offline_email_error_message = 2131820903;
            
            public const int offline_email_hint = 2131820904;
            
            public const int offline_menu_send_button = 2131820905;
            
            public const int offline_message_button = 2131820906;
            
            public const int offline_message_cancel_button = 2131820907;
            
            public const int offline_message_error_hint = 2131820908;
            
            public const int offline_message_error_message = 2131820909;
            
            public const int offline_message_hint = 2131820910;
            
            public const int offline_message_retry_button = 2131820911;
            
            public const int offline_message_send_failed = 2131820912;
            
            public const int offline_name_error_hint = 2131820913;
            
            public const int offline_name_error_message = 2131820914;
            
            public const int offline_name_hint = 2131820915;
            
            public const int offline_sent_confirmation_message = 2131820916;
            
            public const int offline_validation_error_message = 2131820917;
            
            public const int Password = 2131820587;
            
            public const int password_toggle_content_description = 2131820918;
            
            public const int path_password_eye = 2131820919;
            
            public const int path_password_eye_mask_strike_through = 2131820920;
            
            public const int path_password_eye_mask_visible = 2131820921;
            
            public const int path_password_strike_through = 2131820922;
            
            public const int PDFs = 2131820586;
            
            public const int Pending = 2131820588;
            
            public const int People = 2131820589;
            
            public const int permission_backuprestore = 2131820923;
            
            public const int permission_contacts = 2131820924;
            
            public const int permission_deletemanually = 2131820925;
            
            public const int permission_generalreadandwrite = 2131820926;
            
            public const int permission_phone = 2131820927;
            
            public const int permission_playorsave = 2131820928;
            
            public const int Please_make_sure_only_ONE_address_is_set_as_primary = 2131820590;
            
            public const int Please_provide_a_primary_default_address = 2131820591;
            
            public const int Please_resubmit_payment_for_your_recent_order = 2131820592;
            
            public const int Please_resubmit_payment_for_your_recent_orders = 2131820593;
            
            public const int Please_update_your_primary_credit_card = 2131820594;
            
            public const int pre_chat_account_offline_dialog_cancel_button = 2131820929;
            
            public const int pre_chat_account_offline_dialog_confirm_button = 2131820930;
            
            public const int pre_chat_account_offline_dialog_message = 2131820931;
            
            public const int pre_chat_departments_error_hint = 2131820932;
            
            public const int pre_chat_departments_error_message = 2131820933;
            
            public const int pre_chat_departments_hint = 2131820934;
            
            public const int pre_chat_email_error_message = 2131820935;
            
            public const int pre_chat_email_hint = 2131820936;
            
            public const int pre_chat_email_validation_message = 2131820937;
            
            public const int pre_chat_menu_next_button = 2131820938;
            
            public const int pre_chat_message_error_message = 2131820939;
            
            public const int pre_chat_message_hint = 2131820940;
            
            public const int pre_chat_name_error_message = 2131820941;
            
            public const int pre_chat_name_hint = 2131820942;
            
            public const int pre_chat_phone_error_message = 2131820943;
            
            public const int pre_chat_phone_hint = 2131820944;
            
            public const int pre_chat_phone_validation_message = 2131820945;
            
            public const int pre_chat_validation_error_message = 2131820946;
            
            public const int Products_Day = 2131820595;
            
            public const int Products_day = 2131820596;
            
            public const int project_id = 2131820947;
            
            public const int Prospects = 2131820597;
            
            public const int Qualifications = 2131820598;
            
            public const int rate_this_chat_comment_label = 2131820948;
            
            public const int rate_this_chat_edit_comment_button = 2131820949;
            
            public const int rate_this_chat_leave_a_comment_button = 2131820950;
            
            public const int rate_this_chat_leave_a_comment_title = 2131820951;
            
            public const int rate_this_chat_menu_item_send = 2131820952;
            
            public const int rate_this_chat_title = 2131820953;
            
            public const int Receipts = 2131820599;
            
            public const int reconnecting_toast_message = 2131820958;
            
            public const int reconnect_timeout_cancel_button = 2131820954;
            
            public const int reconnect_timeout_confirm_button = 2131820955;
            
            public const int reconnect_timeout_message = 2131820956;
            
            public const int reconnect_timeout_title = 2131820957;
            
            public const int Reports = 2131820600;
            
            public const int required_field_template = 2131820959;
            
            public const int Retail_Info = 2131820601;
            
            public const int Saved_Info = 2131820602;
            
            public const int search_menu_title = 2131820960;
            
            public const int Settings = 2131820603;
            
            public const int Setup = 2131820604;
            
            public const int Shared_Info = 2131820606;
            
            public const int Shared_Meetings = 2131820607;
            
            public const int Share_One = 2131820605;
            
            public const int Spring_Leadership = 2131820608;
            
            public const int Standing_Order = 2131820609;
            
            public const int Start_Over = 2131820610;
            
            public const int status_bar_notification_info_overflow = 2131820961;
            
            public const int Summary = 2131820611;
            
            public const int Summer_Conf = 2131820612;
            
            public const int Theres_an_issue_with_your_Dream_Nights_order = 2131820615;
            
            public const int Theres_an_issue_with_your_Family_Reunion_orders = 2131820616;
            
            public const int Theres_an_issue_with_your_Free_Enterprise_orders = 2131820617;
            
            public const int Theres_an_issue_with_your_Spring_Leadership_orders = 2131820618;
            
            public const int There_are_multiple_alerts_on_your_account = 2131820613;
            
            public const int There_is_an_issue_with_your_account = 2131820614;
            
            public const int title_categories = 2131820962;
            
            public const int title_customers = 2131820963;
            
            public const int title_days = 2131820964;
            
            public const int title_duplicatethem = 2131820965;
            
            public const int title_duplicateyou = 2131820966;
            
            public const int title_nutrition = 2131820967;
            
            public const int title_productlist = 2131820968;
            
            public const int title_sku = 2131820969;
            
            public const int title_summary = 2131820970;
            
            public const int title_visual = 2131820971;
            
            public const int Username = 2131820619;
            
            public const int Video = 2131820620;
            
            public const int view_subheader_daily_suggested_retail = 2131820972;
            
            public const int view_subheader_daily_total = 2131820973;
            
            public const int We_show_multiple_primary_addresses_on_your_account = 2131820622;
            
            public const int World_Wide_Group = 2131820623;
            
            public const int QUALENIA_Store = 2131820621;
            
            public const int Youre_missing_a_primary_phone_number = 2131820635;
            
            public const int Youre_missing_primary_contact_information = 2131820636;
            
            public const int Youre_missing_your_primary_address = 2131820637;
            
            public const int Youre_missing_your_primary_email_address = 2131820638;
            
            public const int Youre_primary_credit_card_is_expired = 2131820639;
            
            public const int Youre_primary_credit_card_is_expiring_soon = 2131820640;
            
            public const int Your_account_is_missing_a_primary_payment_method = 2131820627;
            
            public const int Your_account_is_missing_a_valid_bank_account_information = 2131820629;
            
            public const int Your_account_is_missing_a_valid_Bank_Account_information = 2131820628;
            
            public const int Your_account_is_missing_primary_payment_method = 2131820630;
            
            public const int Your_account_is_missing_valid_Bank_Account_information = 2131820631;
            
            public const int Your_membership_has_been_canceled = 2131820632;
            
            public const int Your_membership_is_expired = 2131820633;
            
            public const int Your_membership_payment_was_not_successful = 2131820634;
            
            public const int You_are_missing_your_primary_email_address = 2131820624;
            
            public const int You_need_to_verify_your_email_address = 2131820625;
            
            public const int You_need_to_verify_your_phone_number = 2131820626;

            // aapt resource value: 0x7f1101ae
            public const int Yes = 2131820974;
            
            // aapt resource value: 0x7f1101af
            public const int ediblesDisclaimerFooterCA = 2131820975;
            
            // aapt resource value: 0x7f1101b0
            public const int ediblesDisclaimerFooterUS = 2131820976;
            
            // aapt resource value: 0x7f1101b1
            public const int grandTotal = 2131820977;
            
            // aapt resource value: 0x7f1101b2
            public const int productCostPerDay = 2131820978;
            
            // aapt resource value: 0x7f1101b3
            public const int totalCost = 2131820979;
            
            // aapt resource value: 0x7f1101b4
            public const int totalRetail = 2131820980;
            
            static String() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
    }
}
