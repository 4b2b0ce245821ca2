#pragma warning disable 1591

namespace Droid.App
{
	public partial class Resource
	{
		public class String
		{
			public const int abc_action_bar_home_description = 2131886106;
			
			public const int abc_action_bar_up_description = 2131886107;
			
			public const int abc_action_menu_overflow_description = 2131886108;
			
			public const int abc_action_mode_done = 2131886109;
			
			public const int abc_activitychooserview_choose_application = 2131886111;
			
			public const int abc_activity_chooser_view_see_all = 2131886110;
			
			public const int abc_capital_off = 2131886112;
			
			public const int abc_capital_on = 2131886113;
			
			public const int abc_menu_alt_shortcut_label = 2131886114;
			
			public const int abc_menu_ctrl_shortcut_label = 2131886115;
			
			public const int abc_menu_delete_shortcut_label = 2131886116;
			
			public const int abc_menu_enter_shortcut_label = 2131886117;
			
			public const int abc_menu_function_shortcut_label = 2131886118;
			
			public const int abc_menu_meta_shortcut_label = 2131886119;
			
			public const int abc_menu_shift_shortcut_label = 2131886120;
			
			public const int abc_menu_space_shortcut_label = 2131886121;
			
			public const int abc_menu_sym_shortcut_label = 2131886122;
			
			public const int abc_prepend_shortcut_label = 2131886123;
			
			public const int abc_searchview_description_clear = 2131886125;
			
			public const int abc_searchview_description_query = 2131886126;
			
			public const int abc_searchview_description_search = 2131886127;
			
			public const int abc_searchview_description_submit = 2131886128;
			
			public const int abc_searchview_description_voice = 2131886129;
			
			public const int abc_search_hint = 2131886124;
			
			public const int abc_shareactionprovider_share_with = 2131886130;
			
			public const int abc_shareactionprovider_share_with_application = 2131886131;
			
			public const int abc_toolbar_collapse_description = 2131886132;
			
			public const int address = 2131886133;
			
			public const int appbar_scrolling_view_behavior = 2131886135;
			
			public const int applicationname = 2131886136;
			
			public const int app_name = 2131886134;
			
			public const int billing = 2131886137;
			
			public const int billing_zip = 2131886138;
			
			public const int bottom_sheet_behavior = 2131886139;
			
			public const int buynowbutton = 2131886140;
			
			public const int CANCEL = 2131886080;
			
			public const int card = 2131886141;
			
			public const int cardTypeImageText = 2131886142;
			
			public const int card_icon = 2131886143;
			
			public const int cc_hint = 2131886144;
			
			public const int channel_description = 2131886145;
			
			public const int channel_name = 2131886146;
			
			public const int character_counter_content_description = 2131886147;
			
			public const int character_counter_pattern = 2131886148;
			
			public const int city = 2131886149;
			
			public const int common_google_play_services_enable_button = 2131886150;
			
			public const int common_google_play_services_enable_text = 2131886151;
			
			public const int common_google_play_services_enable_title = 2131886152;
			
			public const int common_google_play_services_install_button = 2131886153;
			
			public const int common_google_play_services_install_text = 2131886154;
			
			public const int common_google_play_services_install_title = 2131886155;
			
			public const int common_google_play_services_notification_channel_name = 2131886156;
			
			public const int common_google_play_services_notification_ticker = 2131886157;
			
			public const int common_google_play_services_unknown_issue = 2131886158;
			
			public const int common_google_play_services_unsupported_text = 2131886159;
			
			public const int common_google_play_services_update_button = 2131886160;
			
			public const int common_google_play_services_update_text = 2131886161;
			
			public const int common_google_play_services_update_title = 2131886162;
			
			public const int common_google_play_services_updating_text = 2131886163;
			
			public const int common_google_play_services_wear_update_text = 2131886164;
			
			public const int common_open_on_phone = 2131886165;
			
			public const int common_signin_button_text = 2131886166;
			
			public const int common_signin_button_text_long = 2131886167;
			
			public const int continueShopping = 2131886168;
			
			public const int copy_toast_msg = 2131886169;
			
			public const int country = 2131886170;
			
			public const int COUNTRY_STRING = 2131886081;
			
			public const int coupon = 2131886171;
			
			public const int coupon_questionmark = 2131886172;
			
			public const int credit_debit_card = 2131886173;
			
			public const int currency = 2131886174;
			
			public const int CURRENCY_NOT_SUPPORTED_PART_1 = 2131886082;
			
			public const int CURRENCY_NOT_SUPPORTED_PART_2 = 2131886083;
			
			public const int CURRENCY_NOT_SUPPORTED_PART_3 = 2131886084;
			
			public const int CURRENCY_NOT_SUPPORTED_PART_TITLE = 2131886085;
			
			public const int CURRENCY_STRING = 2131886086;
			
			public const int cvv = 2131886175;
			
			public const int cvv_hint = 2131886176;
			
			public const int DEFAULT_CURRENCY = 2131886087;
			
			public const int DEFAULT_CURRENCY_FULL = 2131886088;
			
			public const int DEFAULT_LANGUAGE = 2131886089;
			
			public const int DEFAULT_LANGUAGE_FULL = 2131886090;
			
			public const int default_web_client_id = 2131886177;
			
			public const int desc = 2131886178;
			
			public const int dfu_action_abort = 2131886179;
			
			public const int dfu_channel_description = 2131886180;
			
			public const int dfu_channel_name = 2131886181;
			
			public const int dfu_service_title = 2131886182;
			
			public const int dfu_status_aborted = 2131886183;
			
			public const int dfu_status_aborted_msg = 2131886184;
			
			public const int dfu_status_aborting = 2131886185;
			
			public const int dfu_status_completed = 2131886186;
			
			public const int dfu_status_completed_msg = 2131886187;
			
			public const int dfu_status_connecting = 2131886188;
			
			public const int dfu_status_connecting_msg = 2131886189;
			
			public const int dfu_status_disconnecting = 2131886190;
			
			public const int dfu_status_disconnecting_msg = 2131886191;
			
			public const int dfu_status_error = 2131886192;
			
			public const int dfu_status_error_msg = 2131886193;
			
			public const int dfu_status_foreground_content = 2131886194;
			
			public const int dfu_status_foreground_title = 2131886195;
			
			public const int dfu_status_initializing = 2131886196;
			
			public const int dfu_status_starting = 2131886197;
			
			public const int dfu_status_starting_msg = 2131886198;
			
			public const int dfu_status_switching_to_dfu = 2131886199;
			
			public const int dfu_status_switching_to_dfu_msg = 2131886200;
			
			public const int dfu_status_uploading = 2131886201;
			
			public const int dfu_status_uploading_msg = 2131886202;
			
			public const int dfu_status_uploading_part = 2131886203;
			
			public const int dfu_status_validating = 2131886204;
			
			public const int dfu_status_validating_msg = 2131886205;
			
			public const int dfu_unknown_name = 2131886206;
			
			public const int done = 2131886207;
			
			public const int drawable = 2131886208;
			
			public const int emailField = 2131886209;
			
			public const int email_hint = 2131886210;
			
			public const int ERROR = 2131886091;
			
			public const int err_msg_address = 2131886211;
			
			public const int err_msg_city = 2131886212;
			
			public const int err_msg_email = 2131886213;
			
			public const int err_msg_name = 2131886214;
			
			public const int err_msg_state = 2131886215;
			
			public const int err_msg_zip = 2131886216;
			
			public const int exp = 2131886217;
			
			public const int express_checkout = 2131886218;
			
			public const int fab_transformation_scrim_behavior = 2131886219;
			
			public const int fab_transformation_sheet_behavior = 2131886220;
			
			public const int fallback_menu_item_copy_link = 2131886221;
			
			public const int fallback_menu_item_open_in_browser = 2131886222;
			
			public const int fallback_menu_item_share_link = 2131886223;
			
			public const int fcm_fallback_notification_channel_label = 2131886224;
			
			public const int firebase_database_url = 2131886225;
			
			public const int gcm_defaultSenderId = 2131886226;
			
			public const int google_api_key = 2131886227;
			
			public const int google_app_id = 2131886228;
			
			public const int google_crash_reporting_api_key = 2131886229;
			
			public const int google_storage_bucket = 2131886230;
			
			public const int hello = 2131886231;
			
			public const int hide_bottom_view_on_scroll_behavior = 2131886232;
			
			public const int hint_email = 2131886233;
			
			public const int hint_name = 2131886234;
			
			public const int internal_scan_error = 2131886235;
			
			public const int invalid_address_line = 2131886236;
			
			public const int invalid_card_number = 2131886237;
			
			public const int invalid_cvv = 2131886238;
			
			public const int invalid_date = 2131886239;
			
			public const int invalid_email_address = 2131886240;
			
			public const int language = 2131886241;
			
			public const int lastFourDigitsHint = 2131886242;
			
			public const int library_name = 2131886243;
			
			public const int LOCALE_CURRENCY = 2131886092;
			
			public const int LOCALE_CURRENCY_FULL = 2131886093;
			
			public const int LOCALE_LANGUAGE = 2131886094;
			
			public const int LOCALE_LANGUAGE_FULL = 2131886095;
			
			public const int mdtp_ampm_circle_radius_multiplier = 2131886244;
			
			public const int mdtp_cancel = 2131886245;
			
			public const int mdtp_circle_radius_multiplier = 2131886246;
			
			public const int mdtp_circle_radius_multiplier_24HourMode = 2131886247;
			
			public const int mdtp_date_v1_monthyear = 2131886248;
			
			public const int mdtp_day_of_week_label_typeface = 2131886249;
			
			public const int mdtp_day_picker_description = 2131886250;
			
			public const int mdtp_deleted_key = 2131886251;
			
			public const int mdtp_done_label = 2131886252;
			
			public const int mdtp_hour_picker_description = 2131886253;
			
			public const int mdtp_item_is_selected = 2131886254;
			
			public const int mdtp_minute_picker_description = 2131886255;
			
			public const int mdtp_numbers_radius_multiplier_inner = 2131886256;
			
			public const int mdtp_numbers_radius_multiplier_normal = 2131886257;
			
			public const int mdtp_numbers_radius_multiplier_outer = 2131886258;
			
			public const int mdtp_ok = 2131886259;
			
			public const int mdtp_radial_numbers_typeface = 2131886260;
			
			public const int mdtp_sans_serif = 2131886261;
			
			public const int mdtp_second_picker_description = 2131886262;
			
			public const int mdtp_selection_radius_multiplier = 2131886268;
			
			public const int mdtp_select_day = 2131886263;
			
			public const int mdtp_select_hours = 2131886264;
			
			public const int mdtp_select_minutes = 2131886265;
			
			public const int mdtp_select_seconds = 2131886266;
			
			public const int mdtp_select_year = 2131886267;
			
			public const int mdtp_text_size_multiplier_inner = 2131886269;
			
			public const int mdtp_text_size_multiplier_normal = 2131886270;
			
			public const int mdtp_text_size_multiplier_outer = 2131886271;
			
			public const int mdtp_time_placeholder = 2131886272;
			
			public const int mdtp_time_separator = 2131886273;
			
			public const int mdtp_year_picker_description = 2131886274;
			
			public const int merchant = 2131886275;
			
			public const int mm_yy = 2131886276;
			
			public const int move_from_cc_to_exp_button = 2131886277;
			
			public const int mtrl_chip_close_icon_content_description = 2131886278;
			
			public const int name = 2131886279;
			
			public const int nameField = 2131886280;
			
			public const int name_hint = 2131886281;
			
			public const int newCardText = 2131886282;
			
			public const int OK = 2131886096;
			
			public const int password_toggle_content_description = 2131886283;
			
			public const int path_password_eye = 2131886284;
			
			public const int path_password_eye_mask_strike_through = 2131886285;
			
			public const int path_password_eye_mask_visible = 2131886286;
			
			public const int path_password_strike_through = 2131886287;
			
			public const int pay = 2131886288;
			
			public const int payment = 2131886289;
			
			public const int payment_type = 2131886290;
			
			public const int please_enter_your_name = 2131886291;
			
			public const int postal_code_hint = 2131886292;
			
			public const int privacy_policy = 2131886293;
			
			public const int privacy_policy_url = 2131886294;
			
			public const int project_id = 2131886295;
			
			public const int refund_policy = 2131886296;
			
			public const int refund_policy_url = 2131886297;
			
			public const int remember_me = 2131886298;
			
			public const int search = 2131886299;
			
			public const int search_menu_title = 2131886300;
			
			public const int select_country = 2131886301;
			
			public const int select_currency = 2131886302;
			
			public const int select_language = 2131886303;
			
			public const int select_state = 2131886304;
			
			public const int select_your_express_checkout_method = 2131886305;
			
			public const int SET_JAVA_SCRIPT_ENABLED = 2131886097;
			
			public const int shipping = 2131886306;
			
			public const int shipping_Info = 2131886307;
			
			public const int shipping_information = 2131886308;
			
			public const int shipping_same_as_billing = 2131886309;
			
			public const int state = 2131886310;
			
			public const int STATE_STRING = 2131886098;
			
			public const int status_bar_notification_info_overflow = 2131886311;
			
			public const int store_card = 2131886312;
			
			public const int street_hint = 2131886313;
			
			public const int submit = 2131886314;
			
			public const int subscribe = 2131886315;
			
			public const int subtotal_label = 2131886316;
			
			public const int SUPPORT = 2131886099;
			
			public const int SUPPORT_OR = 2131886100;
			
			public const int SUPPORT_PLEASE = 2131886101;
			
			public const int tax_label = 2131886317;
			
			public const int terms_conditions = 2131886318;
			
			public const int terms_conditions_url = 2131886319;
			
			public const int title_activity_country = 2131886320;
			
			public const int title_activity_currency = 2131886321;
			
			public const int title_activity_language = 2131886322;
			
			public const int title_activity_state = 2131886323;
			
			public const int title_activity_web_view = 2131886324;
			
			public const int total = 2131886325;
			
			public const int TRANSACTION_FAILED = 2131886102;

			public const int ua_cancel = 2131886326;

			public const int ua_channel_copy_toast = 2131886327;

			public const int ua_channel_id = 2131886328;

			public const int ua_channel_notification_ticker = 2131886329;

			public const int ua_connection_error = 2131886330;

			public const int ua_content_error = 2131886331;

			public const int ua_default_channel_description = 2131886332;

			public const int ua_default_channel_name = 2131886333;

			public const int ua_delete = 2131886334;

			public const int ua_emoji_happy = 2131886335;

			public const int ua_emoji_sad = 2131886336;

			public const int ua_emoji_thumbs_down = 2131886337;

			public const int ua_emoji_thumbs_up = 2131886338;

			public const int ua_empty_message_list = 2131886339;

			public const int ua_low_priority_channel_description = 2131886340;

			public const int ua_low_priority_channel_id = 2131886341;

			public const int ua_low_priority_channel_name = 2131886342;

			public const int ua_mark_read = 2131886343;

			public const int ua_mc_failed_to_load = 2131886344;

			public const int ua_mc_no_longer_available = 2131886345;

			public const int ua_message_center_title = 2131886346;

			public const int ua_message_not_selected = 2131886347;

			public const int ua_min_priority_channel_description = 2131886348;

			public const int ua_min_priority_channel_id = 2131886349;

			public const int ua_min_priority_channel_name = 2131886350;

			public const int ua_news_channel_description = 2131886351;

			public const int ua_news_channel_id = 2131886352;

			public const int ua_news_channel_name = 2131886353;

			public const int ua_notification_button_accept = 2131886354;

			public const int ua_notification_button_add = 2131886355;

			public const int ua_notification_button_add_to_calendar = 2131886356;

			public const int ua_notification_button_book_now = 2131886357;

			public const int ua_notification_button_buy_now = 2131886358;

			public const int ua_notification_button_copy = 2131886359;

			public const int ua_notification_button_decline = 2131886360;

			public const int ua_notification_button_dislike = 2131886361;

			public const int ua_notification_button_download = 2131886362;

			public const int ua_notification_button_follow = 2131886363;

			public const int ua_notification_button_less_like = 2131886364;

			public const int ua_notification_button_like = 2131886365;

			public const int ua_notification_button_more_like = 2131886366;

			public const int ua_notification_button_no = 2131886367;

			public const int ua_notification_button_opt_in = 2131886368;

			public const int ua_notification_button_opt_out = 2131886369;

			public const int ua_notification_button_rate_now = 2131886370;

			public const int ua_notification_button_remind = 2131886371;

			public const int ua_notification_button_save = 2131886372;

			public const int ua_notification_button_search = 2131886373;

			public const int ua_notification_button_send_info = 2131886374;

			public const int ua_notification_button_share = 2131886375;

			public const int ua_notification_button_shop_now = 2131886376;

			public const int ua_notification_button_tell_me_more = 2131886377;

			public const int ua_notification_button_unfollow = 2131886378;

			public const int ua_notification_button_yes = 2131886379;

			public const int ua_ok = 2131886380;

			public const int ua_open = 2131886381;

			public const int ua_rate_app_action_default_body = 2131886382;

			public const int ua_rate_app_action_default_rate_negative_button = 2131886383;

			public const int ua_rate_app_action_default_rate_positive_button = 2131886384;

			public const int ua_rate_app_action_default_title = 2131886385;

			public const int ua_rate_app_action_generic_display_name = 2131886386;

			public const int ua_refresh = 2131886387;

			public const int ua_retry_button = 2131886388;

			public const int ua_select_all = 2131886389;

			public const int ua_select_none = 2131886390;

			public const int ua_service_channel_description = 2131886391;

			public const int ua_service_channel_id = 2131886392;

			public const int ua_service_channel_name = 2131886393;

			public const int ua_share_dialog_title = 2131886394;

			public const int ua_urgent_channel_description = 2131886395;

			public const int ua_urgent_channel_id = 2131886396;

			public const int ua_urgent_channel_name = 2131886397;
			
			public const int webview = 2131886398;
			
			public const int WEBVIEW_STRING = 2131886103;
			
			public const int WEBVIEW_URL = 2131886104;
			
			public const int zip = 2131886399;

			public const int _0 = 2131886105;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
	}
}
#pragma warning restore 1591
