#pragma warning disable 1591

namespace Droid.App {
	
	
	public partial class Resource {
		
		public partial class Id {
			
			public const int accept_terms_and_conditions_checkbox = 2131361809;
			
			public const int accessibility_action_clickable_span = 2131361810;
			
			public const int accessibility_custom_action_0 = 2131361811;
			
			public const int accessibility_custom_action_1 = 2131361812;
			
			public const int accessibility_custom_action_10 = 2131361813;
			
			public const int accessibility_custom_action_11 = 2131361814;
			
			public const int accessibility_custom_action_12 = 2131361815;
			
			public const int accessibility_custom_action_13 = 2131361816;
			
			public const int accessibility_custom_action_14 = 2131361817;
			
			public const int accessibility_custom_action_15 = 2131361818;
			
			public const int accessibility_custom_action_16 = 2131361819;
			
			public const int accessibility_custom_action_17 = 2131361820;
			
			public const int accessibility_custom_action_18 = 2131361821;
			
			public const int accessibility_custom_action_19 = 2131361822;
			
			public const int accessibility_custom_action_2 = 2131361823;
			
			public const int accessibility_custom_action_20 = 2131361824;
			
			public const int accessibility_custom_action_21 = 2131361825;
			
			public const int accessibility_custom_action_22 = 2131361826;
			
			public const int accessibility_custom_action_23 = 2131361827;
			
			public const int accessibility_custom_action_24 = 2131361828;
			
			public const int accessibility_custom_action_25 = 2131361829;
			
			public const int accessibility_custom_action_26 = 2131361830;
			
			public const int accessibility_custom_action_27 = 2131361831;
			
			public const int accessibility_custom_action_28 = 2131361832;
			
			public const int accessibility_custom_action_29 = 2131361833;
			
			public const int accessibility_custom_action_3 = 2131361834;
			
			public const int accessibility_custom_action_30 = 2131361835;
			
			public const int accessibility_custom_action_31 = 2131361836;
			
			public const int accessibility_custom_action_4 = 2131361837;
			
			public const int accessibility_custom_action_5 = 2131361838;
			
			public const int accessibility_custom_action_6 = 2131361839;
			
			public const int accessibility_custom_action_7 = 2131361840;
			
			public const int accessibility_custom_action_8 = 2131361841;
			
			public const int accessibility_custom_action_9 = 2131361842;
			
			public const int account_balance_content_layout = 2131361843;
			
			public const int account_balance_desc_text_view = 2131361844;
			
			public const int account_balance_header_layout = 2131361845;
			
			public const int account_balance_header_text_view = 2131361846;
			
			public const int account_balance_info_text_view = 2131361847;
			
			public const int account_balance_text_view = 2131361848;
			
			public const int account_balance_title_text_view = 2131361849;
			
			public const int account_field = 2131361850;
			
			public const int account_name_sub_title_text_view = 2131361851;
			
			public const int account_name_text_view = 2131361852;
			
			public const int account_selection_layout = 2131361853;
			
			public const int account_selector_header_layout = 2131361854;
			
			public const int account_selector_header_text_view = 2131361855;
			
			public const int account_selector_spinner = 2131361856;
			
			public const int account_spinner = 2131361857;
			
			public const int account_status_desc_text_view = 2131361858;
			
			public const int account_status_image_view = 2131361859;
			
			public const int account_status_text_view = 2131361860;
			
			public const int action0 = 2131361861;
			
			public const int actions = 2131361879;
			
			public const int action_bar = 2131361862;
			
			public const int action_bar_activity_content = 2131361863;
			
			public const int action_bar_container = 2131361864;
			
			public const int action_bar_root = 2131361865;
			
			public const int action_bar_spinner = 2131361866;
			
			public const int action_bar_subtitle = 2131361867;
			
			public const int action_bar_title = 2131361868;
			
			public const int action_container = 2131361869;
			
			public const int action_context_bar = 2131361870;
			
			public const int action_divider = 2131361871;
			
			public const int action_image = 2131361872;
			
			public const int action_menu_divider = 2131361873;
			
			public const int action_menu_presenter = 2131361874;
			
			public const int action_mode_bar = 2131361875;
			
			public const int action_mode_bar_stub = 2131361876;
			
			public const int action_mode_close_button = 2131361877;
			
			public const int action_text = 2131361878;
			
			public const int activate_account_alert_header_layout = 2131361880;
			
			public const int activate_account_alert_header_text = 2131361881;
			
			public const int activate_account_alert_layout = 2131361882;
			
			public const int activate_account_alert_subtext = 2131361883;
			
			public const int activate_account_alert_text = 2131361884;
			
			public const int activate_autopay_button = 2131361885;
			
			public const int activity_chooser_view_content = 2131361886;
			
			public const int add = 2131361887;
			
			public const int addressTextView = 2131361898;
			
			public const int address_line_one_field = 2131361899;
			
			public const int address_line_two_field = 2131361900;
			
			public const int add_account_button = 2131361888;
			
			public const int add_account_button_text_view = 2131361889;
			
			public const int add_account_image_view = 2131361890;
			
			public const int add_button = 2131361891;
			
			public const int add_drink_button = 2131361892;
			
			public const int add_drink_text_view = 2131361893;
			
			public const int add_new_card_button = 2131361894;
			
			public const int add_payment_method_button = 2131361895;
			
			public const int add_payment_method_view = 2131361896;
			
			public const int add_to_cart = 2131361897;
			
			public const int adjust_height = 2131361901;
			
			public const int adjust_width = 2131361902;
			
			public const int alertTitle = 2131361903;
			
			public const int alert_image_view = 2131361904;
			
			public const int all = 2131361905;
			
			public const int ALT = 2131361792;
			
			public const int alt_phone_number_desc_text_view = 2131361906;
			
			public const int alt_phone_number_edit_text = 2131361907;
			
			public const int alt_phone_number_error_text_view = 2131361908;
			
			public const int always = 2131361909;
			
			public const int always_allow = 2131361910;
			
			public const int amountTaxLinearLayout = 2131361911;
			
			public const int amountTaxShippingComponentView = 2131361912;
			
			public const int amountTextView = 2131361913;
			
			public const int amount_text_view = 2131361914;
			
			public const int ampm_hitspace = 2131361915;
			
			public const int ampm_label = 2131361916;
			
			public const int animator = 2131361917;
			
			public const int apply_button = 2131361918;
			
			public const int appointment_request_details_header_text_view = 2131361919;
			
			public const int appt_location_desc_text_view = 2131361920;
			
			public const int appt_location_text_view = 2131361921;
			
			public const int appt_time_desc_text_view = 2131361922;
			
			public const int appt_time_text_view = 2131361923;
			
			public const int async = 2131361924;
			
			public const int attorney_email_field = 2131361925;
			
			public const int attorney_first_name_field = 2131361926;
			
			public const int attorney_information_desc_text_view = 2131361927;
			
			public const int attorney_last_name_field = 2131361928;
			
			public const int attorney_phone_field = 2131361929;
			
			public const int auto = 2131361930;
			
			public const int autopat_status_layout = 2131361931;
			
			public const int autopay = 2131361932;
			
			public const int autopay_active_layout = 2131361933;
			
			public const int autopay_active_text_view = 2131361934;
			
			public const int autopay_amount_line_item_view = 2131361935;
			
			public const int autopay_content_layout = 2131361936;
			
			public const int autopay_desc_text_view = 2131361937;
			
			public const int autopay_details_header_layout = 2131361938;
			
			public const int autopay_details_header_text_view = 2131361939;
			
			public const int autopay_details_layout = 2131361940;
			
			public const int autopay_disabled_overlay_view = 2131361941;
			
			public const int autopay_frame_layout = 2131361942;
			
			public const int autopay_frequency_line_item_view = 2131361943;
			
			public const int autopay_header_layout = 2131361944;
			
			public const int autopay_header_text_view = 2131361945;
			
			public const int autopay_icon_image_view = 2131361946;
			
			public const int autopay_inactive_layout = 2131361947;
			
			public const int autopay_inactive_text_view = 2131361948;
			
			public const int autopay_ineligible_text_view = 2131361949;
			
			public const int autopay_instructions_text_view = 2131361950;
			
			public const int autopay_next_payment_desc_text_view = 2131361951;
			
			public const int autopay_next_payment_due_desc_text_view = 2131361952;
			
			public const int autopay_next_payment_due_text_view = 2131361953;
			
			public const int autopay_next_payment_text_view = 2131361954;
			
			public const int autopay_options_header_layout = 2131361955;
			
			public const int autopay_options_header_text_view = 2131361956;
			
			public const int autopay_options_recycler_view = 2131361957;
			
			public const int autopay_overdue_text_view = 2131361958;
			
			public const int autopay_payment_layout = 2131361959;
			
			public const int autopay_payment_method_spinner = 2131361960;
			
			public const int autopay_payment_method_view = 2131361961;
			
			public const int autopay_start_date_line_item_view = 2131361962;
			
			public const int autopay_status_text_view = 2131361963;
			
			public const int autopay_stop_payments_button = 2131361964;
			
			public const int autopay_terms_desc_text_view = 2131361965;
			
			public const int autopay_unavailable_header_text_view = 2131361966;
			
			public const int autopay_view_terms_button = 2131361967;
			
			public const int back_button = 2131361968;
			
			public const int balance_due_layout = 2131361969;
			
			public const int balance_text_view = 2131361970;
			
			public const int banner = 2131361971;
			
			public const int banner_content = 2131361972;
			
			public const int banner_pull = 2131361973;
			
			public const int banner_text_view = 2131361974;
			
			public const int bareAccountHeaderView1 = 2131361975;
			
			public const int bare_button = 2131361976;
			
			public const int barrier = 2131361977;
			
			public const int battery_level_image_view = 2131361978;
			
			public const int beer_button = 2131361979;
			
			public const int beer_description_text_view = 2131361980;
			
			public const int beer_layout = 2131361981;
			
			public const int beer_text_view = 2131361982;
			
			public const int beginning = 2131361983;
			
			public const int billingButtonComponentView = 2131361984;
			
			public const int billingScrollView = 2131361985;
			
			public const int billingViewComponent = 2131361986;
			
			public const int billingViewComponentLinearLayout = 2131361987;
			
			public const int billingViewComponentScrollView = 2131361988;
			
			public const int billingViewSummarizedComponent = 2131361989;
			
			public const int billingViewSummarizedTextView = 2131361990;
			
			public const int billing_address_header_layout = 2131361991;
			
			public const int billing_address_header_text_view = 2131361992;
			
			public const int billing_address_layout = 2131361993;
			
			public const int blocking = 2131361994;
			
			public const int bradenex_customlist_list_view_icon = 2131361995;
			
			public const int bradenex_customlist_list_view_text = 2131361996;
			
			public const int bluetooth_card = 2131361997;
			
			public const int body = 2131361998;
			
			public const int bottom = 2131361999;
			
			public const int bounding_box_surface_view = 2131362000;
			
			public const int brac_progress_bar = 2131362001;
			
			public const int brac_test = 2131362002;
			
			public const int browser_actions_header_text = 2131362003;
			
			public const int browser_actions_menu_items = 2131362006;
			
			public const int browser_actions_menu_item_icon = 2131362004;
			
			public const int browser_actions_menu_item_text = 2131362005;
			
			public const int browser_actions_menu_view = 2131362007;
			
			public const int btm_sync_button = 2131362008;
			
			public const int buttonPanel = 2131362009;
			
			public const int buttons = 2131362012;
			
			public const int button_add_contaminant = 2131362010;
			
			public const int button_layout = 2131362011;
			
			public const int buyNowButton = 2131362013;
			
			public const int camera_card = 2131362014;
			
			public const int camera_preview = 2131362015;
			
			public const int cancel = 2131362016;
			
			public const int cancelButton = 2131362017;
			
			public const int cancel_action = 2131362018;
			
			public const int cancel_button = 2131362019;
			
			public const int cancel_edit_email_button = 2131362020;
			
			public const int cardIconImageView = 2131362021;
			
			public const int card_details_header_layout = 2131362022;
			
			public const int card_details_header_text_view = 2131362023;
			
			public const int card_number_field = 2131362024;
			
			public const int case_number_edit_text = 2131362025;
			
			public const int case_number_text_view = 2131362026;
			
			public const int ccLastFourDigitsTextView = 2131362027;
			
			public const int cell_bare_consumption_history_content = 2131362028;
			
			public const int cell_bare_consumption_history_first_row = 2131362029;
			
			public const int cell_bare_consumption_history_header = 2131362030;
			
			public const int cell_bare_consumption_history_icon = 2131362031;
			
			public const int cell_document = 2131362032;
			
			public const int cell_note = 2131362033;
			
			public const int center = 2131362034;
			
			public const int center_horizontal = 2131362035;
			
			public const int center_vertical = 2131362036;
			
			public const int center_view = 2131362037;
			
			public const int chains = 2131362038;
			
			public const int challenge_code_field = 2131362039;
			
			public const int changeDeviceButton = 2131362040;
			
			public const int change_password = 2131362041;
			
			public const int change_password_button = 2131362042;
			
			public const int channel_capture_title = 2131362043;
			
			public const int channel_id = 2131362044;
			
			public const int channel_information = 2131362045;
			
			public const int character_count_text_view = 2131362046;
			
			public const int checkbox = 2131362047;
			
			public const int @checked = 2131362048;
			
			public const int checkin_test = 2131362049;
			
			public const int checkout_button = 2131362050;
			
			public const int choose_drink_layout = 2131362051;
			
			public const int choose_intensity_layout = 2131362052;
			
			public const int chronometer = 2131362053;
			
			public const int circumventions_event_tile = 2131362054;
			
			public const int cityTextView = 2131362055;
			
			public const int city_field = 2131362056;
			
			public const int clear_cart_button = 2131362057;
			
			public const int clip_horizontal = 2131362058;
			
			public const int clip_vertical = 2131362059;
			
			public const int close_btn = 2131362060;
			
			public const int close_window_button = 2131362061;
			
			public const int close_window_text_view = 2131362062;
			
			public const int cocktail_button = 2131362063;
			
			public const int cocktail_description_text_view = 2131362064;
			
			public const int cocktail_layout = 2131362065;
			
			public const int cocktail_text_view = 2131362066;
			
			public const int collapseActionView = 2131362067;
			
			public const int cologne_layout = 2131362068;
			
			public const int cologne_textview = 2131362069;
			
			public const int color_desc_text_view = 2131362070;
			
			public const int color_edit_text = 2131362071;
			
			public const int color_error_text_view = 2131362072;
			
			public const int communication_desc_text_view = 2131362080;
			
			public const int communication_preferences_header_layout = 2131362082;
			
			public const int communication_preferences_header_text_view = 2131362083;
			
			public const int communication_preference_recycler_view = 2131362081;
			
			public const int comm_email_desc_text_view = 2131362073;
			
			public const int comm_pref_desc_text_view = 2131362074;
			
			public const int comm_pref_error_text_view = 2131362075;
			
			public const int comm_pref_header_text_view = 2131362076;
			
			public const int comm_pref_spinner = 2131362077;
			
			public const int comm_pref_text_view = 2131362078;
			
			public const int comm_text_desc_text_view = 2131362079;
			
			public const int compatibility_mode = 2131362084;
			
			public const int complete_payment_button = 2131362085;
			
			public const int complete_pre_install_button = 2131362086;
			
			public const int confirmation_review_details_text_view = 2131362090;
			
			public const int confirm_appointment_details_one_text_view = 2131362087;
			
			public const int confirm_appointment_details_two_text_view = 2131362088;
			
			public const int confirm_button = 2131362089;
			
			public const int constraintLayout1 = 2131362091;
			
			public const int consumption_window_ellapsed_time_text_view = 2131362092;
			
			public const int consumption_window_label_text_view = 2131362093;
			
			public const int consumption_window_layout = 2131362094;
			
			public const int consumption_window_log_list_view = 2131362095;
			
			public const int consumption_window_log_text_view = 2131362096;
			
			public const int container = 2131362097;
			
			public const int contaminant = 2131362098;
			
			public const int contaminantTimeDescriptionTextView = 2131362099;
			
			public const int contaminantTimeLayout = 2131362100;
			
			public const int contaminantTimeTextView = 2131362101;
			
			public const int contaminantTypeImageView = 2131362102;
			
			public const int contaminantTypeLayout = 2131362103;
			
			public const int contaminantTypeTextView = 2131362104;
			
			public const int contaminant_text_view = 2131362105;
			
			public const int content = 2131362106;
			
			public const int contentPanel = 2131362107;
			
			public const int content_holder = 2131362108;
			
			public const int content_layout = 2131362109;
			
			public const int continue_button = 2131362110;
			
			public const int continue_onboarding_layout = 2131362111;
			
			public const int continue_onboarding_text_view = 2131362112;
			
			public const int conviction_header_layout = 2131362113;
			
			public const int conviction_header_text_view = 2131362114;
			
			public const int coordinator = 2131362115;
			
			public const int copy_button = 2131362116;
			
			public const int countdown_text = 2131362117;
			
			public const int countryImage = 2131362118;
			
			public const int countryImageButton = 2131362119;
			
			public const int countryTextView = 2131362120;
			
			public const int country_field = 2131362121;
			
			public const int country_list_view = 2131362122;
			
			public const int county_desc_text_view = 2131362123;
			
			public const int county_error_text_view = 2131362124;
			
			public const int county_spinner = 2131362125;
			
			public const int creditCardFrameLayout = 2131362126;
			
			public const int creditCardNumberEditText = 2131362127;
			
			public const int creditCardNumberErrorTextView = 2131362128;
			
			public const int CTRL = 2131361793;
			
			public const int currency_list_view = 2131362129;
			
			public const int current_password_desc_text_view = 2131362130;
			
			public const int current_password_edit_text = 2131362131;
			
			public const int current_password_error_text_view = 2131362132;
			
			public const int current_video_text_view = 2131362133;
			
			public const int custom = 2131362134;
			
			public const int customer_information_desc_text_view = 2131362136;
			
			public const int customPanel = 2131362135;
			
			public const int cvvEditText = 2131362137;
			
			public const int cvvErrorTextView = 2131362138;
			
			public const int cvvLinearLayout = 2131362139;
			
			public const int dark = 2131362140;
			
			public const int dashboard = 2131362141;
			
			public const int dashboard_recycler_view = 2131362142;
			
			public const int data_layout = 2131362143;
			
			public const int date = 2131362144;
			
			public const int date_desc_text_view = 2131362145;
			
			public const int date_of_birth_desc_text_view = 2131362146;
			
			public const int date_of_birth_edit_text = 2131362147;
			
			public const int date_of_birth_error_text_view = 2131362148;
			
			public const int date_of_birth_text_view = 2131362149;
			
			public const int date_picker_day = 2131362150;
			
			public const int date_picker_header = 2131362151;
			
			public const int date_picker_month = 2131362152;
			
			public const int date_picker_month_and_day = 2131362153;
			
			public const int date_picker_year = 2131362154;
			
			public const int date_text_view = 2131362155;
			
			public const int date_window_view = 2131362156;
			
			public const int day_picker_selected_date_layout = 2131362157;
			
			public const int decor_content_parent = 2131362158;
			
			public const int default_activity_button = 2131362159;
			
			public const int delete = 2131362160;
			
			public const int delete_item_button = 2131362161;
			
			public const int delete_payment_method_button = 2131362162;
			
			public const int desc_text_view = 2131362163;
			
			public const int description_text_view = 2131362164;
			
			public const int design_bottom_sheet = 2131362165;
			
			public const int design_menu_item_action_area = 2131362166;
			
			public const int design_menu_item_action_area_stub = 2131362167;
			
			public const int design_menu_item_text = 2131362168;
			
			public const int design_navigation_view = 2131362169;
			
			public const int deviceManagement = 2131362170;
			
			public const int deviceManagementListView = 2131362171;
			
			public const int deviceNameTextView = 2131362172;
			
			public const int device_battery_header = 2131362173;
			
			public const int device_list = 2131362174;
			
			public const int device_management_text_view = 2131362175;
			
			public const int device_serial_number_desc_text_view = 2131362176;
			
			public const int device_serial_number_edit_text = 2131362177;
			
			public const int device_serial_number_error_text_view = 2131362178;
			
			public const int device_serial_number_info_button = 2131362179;
			
			public const int dialog_button = 2131362180;
			
			public const int dimensions = 2131362181;
			
			public const int direct = 2131362182;
			
			public const int disableHome = 2131362183;
			
			public const int dishes_layout = 2131362184;
			
			public const int dishes_textview = 2131362185;
			
			public const int dismiss = 2131362186;
			
			public const int documents = 2131362191;
			
			public const int documents_recycler_view = 2131362192;
			
			public const int documents_text_view = 2131362193;
			
			public const int document_description_desc_text_view = 2131362187;
			
			public const int document_description_edit_text = 2131362188;
			
			public const int document_description_error_text_view = 2131362189;
			
			public const int document_picker_button = 2131362190;
			
			public const int done_background = 2131362194;
			
			public const int doubleLayout = 2131362195;
			
			public const int doubleTextView = 2131362196;
			
			public const int double_intensity_button = 2131362197;
			
			public const int drawer_layout = 2131362198;
			
			public const int drinkAmountDescriptionTextView = 2131362199;
			
			public const int drinkAmountImageView = 2131362200;
			
			public const int drinkAmountLayout = 2131362201;
			
			public const int drinkAmountTextView = 2131362202;
			
			public const int drinkIntensityDescriptionTextView = 2131362203;
			
			public const int drinkIntensityImageView = 2131362204;
			
			public const int drinkIntensityLayout = 2131362205;
			
			public const int drinkIntensityTextView = 2131362206;
			
			public const int drinkStrengthTextView = 2131362207;
			
			public const int drinkTimeDescriptionTextView = 2131362208;
			
			public const int drinkTimeLayout = 2131362209;
			
			public const int drinkTimeTextView = 2131362210;
			
			public const int drinkTypeDescriptionTextView = 2131362211;
			
			public const int drinkTypeImageView = 2131362212;
			
			public const int drinkTypeLayout = 2131362213;
			
			public const int drinkTypeTextView = 2131362214;
			
			public const int drink_time_text_view = 2131362215;
			
			public const int driverse_license_state_field = 2131362220;
			
			public const int drivers_license_desc_text_view = 2131362217;
			
			public const int drivers_license_edit_text = 2131362218;
			
			public const int drivers_license_field = 2131362219;
			
			public const int driver_information_desc_text_view = 2131362216;
			
			public const int editButton = 2131362221;
			
			public const int edit_email_button = 2131362222;
			
			public const int edit_query = 2131362223;
			
			public const int ellapsed_time_text_view = 2131362224;
			
			public const int emailTextView = 2131362225;
			
			public const int email_check_box = 2131362226;
			
			public const int email_desc_text_view = 2131362227;
			
			public const int email_edit_text = 2131362228;
			
			public const int email_error_text_view = 2131362229;
			
			public const int email_no = 2131362230;
			
			public const int email_radio_group = 2131362231;
			
			public const int email_text = 2131362232;
			
			public const int email_yes = 2131362233;
			
			public const int employer_name_field = 2131362234;
			
			public const int employer_phone_field = 2131362235;
			
			public const int employment_start_date_desc_text_view = 2131362236;
			
			public const int employment_start_date_error_text_view = 2131362237;
			
			public const int employment_start_date_text_view = 2131362238;
			
			public const int empty_list_text_view = 2131362239;
			
			public const int end = 2131362240;
			
			public const int end_padder = 2131362241;
			
			public const int enterAlways = 2131362242;
			
			public const int enterAlwaysCollapsed = 2131362243;
			
			public const int equipment = 2131362244;
			
			public const int error = 2131362245;
			
			public const int error_message = 2131362246;
			
			public const int error_text = 2131362247;
			
			public const int event_summary_layout = 2131362248;
			
			public const int event_tile_desc_text_view = 2131362249;
			
			public const int event_tile_layout = 2131362250;
			
			public const int event_tile_number_text_view = 2131362251;
			
			public const int exitUntilCollapsed = 2131362252;
			
			public const int expanded_menu = 2131362259;
			
			public const int expand_activities_button = 2131362258;
			
			public const int expDateEditText = 2131362253;
			
			public const int expEditText = 2131362254;
			
			public const int expErrorTextView = 2131362255;
			
			public const int expiration_month_field = 2131362260;
			
			public const int expiration_year_field = 2131362261;
			
			public const int expLinearLayout = 2131362256;
			
			public const int expTextView = 2131362257;
			
			public const int extension_option_layout = 2131362262;
			
			public const int extension_option_length_text_view = 2131362263;
			
			public const int extension_option_price_per_day_text_view = 2131362264;
			
			public const int extension_option_price_text_view = 2131362265;
			
			public const int fails_event_tile = 2131362266;
			
			public const int faq = 2131362267;
			
			public const int faq_button = 2131362268;
			
			public const int feedbackPopupImage = 2131362269;
			
			public const int feedbackPopupLayout = 2131362270;
			
			public const int feedbackPopupText = 2131362271;
			
			public const int feet_edit_form_field = 2131362272;
			
			public const int file_name_text_view = 2131362273;
			
			public const int fill = 2131362274;
			
			public const int filled = 2131362277;
			
			public const int fill_horizontal = 2131362275;
			
			public const int fill_vertical = 2131362276;
			
			public const int find_stores_button = 2131362278;
			
			public const int first_name_desc_text_view = 2131362279;
			
			public const int first_name_edit_text = 2131362280;
			
			public const int first_name_error_text_view = 2131362281;
			
			public const int first_name_field = 2131362282;
			
			public const int @fixed = 2131362283;
			
			public const int footer = 2131362284;
			
			public const int footer2 = 2131362285;
			
			public const int footer_holder = 2131362286;
			
			public const int footer_message_text_view = 2131362287;
			
			public const int forever = 2131362289;
			
			public const int forFullBillingLinearLayout = 2131362288;
			
			public const int forgot_password_button = 2131362290;
			
			public const int forgot_password_cancel_button = 2131362291;
			
			public const int forgot_password_email_edit_text = 2131362292;
			
			public const int forgot_password_email_text = 2131362293;
			
			public const int forgot_password_header = 2131362294;
			
			public const int forgot_password_header_text_view = 2131362295;
			
			public const int forgot_password_main_layout = 2131362296;
			
			public const int forgot_password_submit_button = 2131362297;
			
			public const int form_field = 2131362298;
			
			public const int form_field_desc_text_view = 2131362299;
			
			public const int form_field_error_text_view = 2131362300;
			
			public const int form_field_layout = 2131362301;
			
			public const int frameLayout1 = 2131362302;
			
			public const int FUNCTION = 2131361794;
			
			public const int gender_desc_text_view = 2131362303;
			
			public const int gender_error_text_view = 2131362304;
			
			public const int gender_spinner = 2131362305;
			
			public const int general_cleaner_layout = 2131362306;
			
			public const int general_cleaner_textview = 2131362307;
			
			public const int ghost_view = 2131362308;
			
			public const int ghost_view_holder = 2131362309;
			
			public const int gone = 2131362310;
			
			public const int googlePayButton = 2131362311;
			
			public const int gridLayout1 = 2131362312;
			
			public const int groups = 2131362314;
			
			public const int group_divider = 2131362313;
			
			public const int hamburger_button = 2131362315;
			
			public const int hand_sanitizer_layout = 2131362316;
			
			public const int hand_sanitizer_textview = 2131362317;
			
			public const int hard_liquor_button = 2131362318;
			
			public const int hard_liquor_description_text_view = 2131362319;
			
			public const int hard_liquor_layout = 2131362320;
			
			public const int hard_liquor_text_view = 2131362321;
			
			public const int header = 2131362322;
			
			public const int headerRelativeLayout = 2131362323;
			
			public const int headerTextView = 2131362324;
			
			public const int header_layout = 2131362325;
			
			public const int heading = 2131362326;
			
			public const int height_desc_text_view = 2131362327;
			
			public const int help = 2131362328;
			
			public const int help_text_view = 2131362329;
			
			public const int hide_view = 2131362330;
			
			public const int highABVDescriptionTextView = 2131362331;
			
			public const int highABVLayout = 2131362332;
			
			public const int highABVTextView = 2131362333;
			
			public const int home = 2131362334;
			
			public const int homeAsUp = 2131362335;
			
			public const int horizontal_layout = 2131362336;
			
			public const int hours = 2131362338;
			
			public const int hour_space = 2131362337;
			
			public const int icon = 2131362339;
			
			public const int icon_group = 2131362340;
			
			public const int icon_only = 2131362341;
			
			public const int id_currency = 2131362342;
			
			public const int ifRoom = 2131362343;
			
			public const int image = 2131362344;
			
			public const int imageView = 2131362345;
			
			public const int imageView1 = 2131362346;
			
			public const int imageView2 = 2131362347;
			
			public const int important_info_layout = 2131362348;
			
			public const int important_info_text_view = 2131362349;
			
			public const int inches_edit_form_field = 2131362351;
			
			public const int in_home_button = 2131362350;
			
			public const int info = 2131362352;
			
			public const int input_address = 2131362353;
			
			public const int input_city = 2131362354;
			
			public const int input_email = 2131362355;
			
			public const int input_layout_address = 2131362356;
			
			public const int input_layout_city = 2131362357;
			
			public const int input_layout_email = 2131362358;
			
			public const int input_layout_name = 2131362359;
			
			public const int input_layout_state = 2131362360;
			
			public const int input_layout_zip = 2131362361;
			
			public const int input_name = 2131362362;
			
			public const int input_state = 2131362363;
			
			public const int input_zip = 2131362364;
			
			public const int installation_date_desc_text_view = 2131362365;
			
			public const int installation_date_error_text_view = 2131362366;
			
			public const int instruction_image = 2131362367;
			
			public const int instruction_number = 2131362368;
			
			public const int instruction_one = 2131362369;
			
			public const int instruction_text = 2131362370;
			
			public const int instruction_text_view = 2131362371;
			
			public const int instruction_text_view2 = 2131362372;
			
			public const int instruction_three = 2131362373;
			
			public const int instruction_title_text_view = 2131362374;
			
			public const int instruction_two = 2131362375;
			
			public const int instructions_one_text_view = 2131362376;
			
			public const int instructions_text_view = 2131362377;
			
			public const int instructions_three_text_view = 2131362378;
			
			public const int instructions_two_text_view = 2131362379;
			
			public const int interlock_button = 2131362380;
			
			public const int invisible = 2131362381;
			
			public const int issue_state_desc_text_view = 2131362382;
			
			public const int issue_state_edit_text = 2131362383;
			
			public const int italic = 2131362384;
			
			public const int item_count = 2131362385;
			
			public const int item_touch_helper_previous_elevation = 2131362386;
			
			public const int labeled = 2131362387;
			
			public const int language_button = 2131362388;
			
			public const int language_settings_header_layout = 2131362389;
			
			public const int language_settings_header_text_view = 2131362390;
			
			public const int language_spinner = 2131362391;
			
			public const int largeLabel = 2131362392;
			
			public const int last_connection_date_desc_text_view = 2131362393;
			
			public const int last_connection_date_text_view = 2131362394;
			
			public const int last_name_desc_text_view = 2131362395;
			
			public const int last_name_edit_text = 2131362396;
			
			public const int last_name_error_text_view = 2131362397;
			
			public const int last_name_field = 2131362398;
			
			public const int last_payment_info_view = 2131362399;
			
			public const int last_payment_received_amount_desc_text_view = 2131362400;
			
			public const int last_payment_received_amount_text_view = 2131362401;
			
			public const int last_sync_date = 2131362402;
			
			public const int launch_camera_button = 2131362403;
			
			public const int layout_container_details = 2131362404;
			
			public const int left = 2131362405;
			
			public const int left_layout = 2131362406;
			
			public const int lessThanDescriptionTextView = 2131362407;
			
			public const int lessThanLayout = 2131362408;
			
			public const int lessThanTextView = 2131362409;
			
			public const int license_plate_desc_text_view = 2131362410;
			
			public const int license_plate_edit_text = 2131362411;
			
			public const int license_plate_error_text_view = 2131362412;
			
			public const int light = 2131362413;
			
			public const int line1 = 2131362414;
			
			public const int line3 = 2131362415;
			
			public const int linearLayout = 2131362421;
			
			public const int linearLayout1 = 2131362422;
			
			public const int linearLayout2 = 2131362423;
			
			public const int linearLayout3 = 2131362424;
			
			public const int linearLayout4 = 2131362425;
			
			public const int linearLayout5 = 2131362426;
			
			public const int linearLayout6 = 2131362427;
			
			public const int line_item_desc_text_view = 2131362416;
			
			public const int line_item_price_text_view = 2131362417;
			
			public const int line_items_recycler_view = 2131362418;
			
			public const int line_sub_item_desc_text_view = 2131362419;
			
			public const int line_sub_item_price_text_view = 2131362420;
			
			public const int listMode = 2131362428;
			
			public const int listview_consumption_history_details_events = 2131362431;
			
			public const int list_item = 2131362429;
			
			public const int list_view_layout = 2131362430;
			
			public const int loadingImage = 2131362432;
			
			public const int loadingProgressBar = 2131362433;
			
			public const int loadingProgressWheel = 2131362434;
			
			public const int loading_progress_bar = 2131362435;
			
			public const int locality_field = 2131362436;
			
			public const int location_card = 2131362437;
			
			public const int lockout_code_instructions_four = 2131362438;
			
			public const int lockout_code_instructions_layout = 2131362439;
			
			public const int lockout_code_instructions_one = 2131362440;
			
			public const int lockout_code_instructions_three = 2131362441;
			
			public const int lockout_code_instructions_title_text_view = 2131362442;
			
			public const int lockout_code_instructions_two = 2131362443;
			
			public const int lockout_status_image_view = 2131362444;
			
			public const int logContaminantButton = 2131362445;
			
			public const int logDrinkButton = 2131362446;
			
			public const int login_button = 2131362448;
			
			public const int logout = 2131362449;
			
			public const int logWaterEventButton = 2131362447;
			
			public const int lookup_button = 2131362450;
			
			public const int lookup_ma_button = 2131362451;
			
			public const int lowABVDescriptionTextView = 2131362452;
			
			public const int lowABVLayout = 2131362453;
			
			public const int lowABVTextView = 2131362454;
			
			public const int lrom_button = 2131362455;
			
			public const int mailing_address_header_layout = 2131362456;
			
			public const int mailing_address_header_text_view = 2131362457;
			
			public const int mailing_address_layout = 2131362458;
			
			public const int main_layout = 2131362459;
			
			public const int make_payment_button = 2131362460;
			
			public const int make_payment_content_layout = 2131362461;
			
			public const int make_payment_header_layout = 2131362462;
			
			public const int make_payment_header_text_view = 2131362463;
			
			public const int make_payment_instructions_text_view = 2131362464;
			
			public const int make_payment_unavailable_header_text_view = 2131362465;
			
			public const int mark_read = 2131362466;
			
			public const int masked = 2131362467;
			
			public const int media = 2131362468;
			
			public const int media_actions = 2131362469;
			
			public const int mediumABVDescriptionTextView = 2131362470;
			
			public const int mediumABVLayout = 2131362471;
			
			public const int mediumABVTextView = 2131362472;
			
			public const int message = 2131362473;
			
			public const int message_container = 2131362474;
			
			public const int message_list_container = 2131362475;
			
			public const int META = 2131361795;
			
			public const int microphone_card = 2131362476;
			
			public const int middle = 2131362477;
			
			public const int miles_driven_event_tile = 2131362478;
			
			public const int mini = 2131362479;
			
			public const int minutes = 2131362480;
			
			public const int minutes_space = 2131362481;
			
			public const int modal = 2131362482;
			
			public const int modal_content = 2131362483;
			
			public const int monitoring_authority_spinner = 2131362484;
			
			public const int monitoring_authority_text_entry = 2131362485;
			
			public const int month_text_view = 2131362486;
			
			public const int moreThanDescriptionTextView = 2131362487;
			
			public const int moreThanLayout = 2131362488;
			
			public const int moreThanTextView = 2131362489;
			
			public const int moveToCcImageButton = 2131362490;
			
			public const int mtrl_child_content_container = 2131362491;
			
			public const int mtrl_internal_children_alpha_tag = 2131362492;
			
			public const int multiply = 2131362493;
			
			public const int nameTextView = 2131362494;
			
			public const int name_text_view = 2131362495;
			
			public const int navigation_header_container = 2131362497;
			
			public const int nav_view = 2131362496;
			
			public const int nearest_relative_name_desc_layout = 2131362498;
			
			public const int nearest_relative_name_desc_text_view = 2131362499;
			
			public const int nearest_relative_name_edit_text = 2131362500;
			
			public const int nearest_relative_name_error_text_view = 2131362501;
			
			public const int nearest_relative_phone_desc_text_view = 2131362502;
			
			public const int nearest_relative_phone_edit_text = 2131362503;
			
			public const int nearest_relative_phone_error_text_view = 2131362504;
			
			public const int network_card = 2131362505;
			
			public const int never = 2131362506;
			
			public const int never_allow = 2131362507;
			
			public const int newCardButton = 2131362508;
			
			public const int newShoppershippingViewComponent = 2131362509;
			
			public const int new_data_layout = 2131362510;
			
			public const int new_documents_header_layout = 2131362511;
			
			public const int new_documents_header_text_view = 2131362512;
			
			public const int new_password_desc_text_view = 2131362513;
			
			public const int new_password_edit_text = 2131362514;
			
			public const int new_password_error_text_view = 2131362515;
			
			public const int next_payment_due_date = 2131362516;
			
			public const int next_payment_due_date_note = 2131362517;
			
			public const int next_payment_due_desc_text_view = 2131362518;
			
			public const int next_payment_due_text_view = 2131362519;
			
			public const int next_physical_service_date = 2131362520;
			
			public const int next_service_date_desc_text_view = 2131362521;
			
			public const int next_service_date_text_view = 2131362522;
			
			public const int next_steps_action_button = 2131362523;
			
			public const int next_steps_header_layout = 2131362524;
			
			public const int next_steps_header_text_view = 2131362525;
			
			public const int next_steps_layout = 2131362526;
			
			public const int next_steps_prompt_text_view = 2131362527;
			
			public const int next_test_window_date = 2131362528;
			
			public const int no_button = 2131362529;
			
			public const int no_data_text_view = 2131362530;
			
			public const int no_elligible_accounts_layout = 2131362531;
			
			public const int no_elligible_accounts_text_view = 2131362532;
			
			public const int no_profile_picture_image_view = 2131362533;
			
			public const int no_time_extensions_text_view = 2131362534;
			
			public const int no_unlock_code_text_view = 2131362535;
			
			public const int no_unlock_code_view = 2131362536;
			
			public const int none = 2131362537;
			
			public const int normal = 2131362538;
			
			public const int note_edit_text = 2131362539;
			
			public const int note_text_view = 2131362540;
			
			public const int notes = 2131362541;
			
			public const int notesDescriptionTextView = 2131362542;
			
			public const int notesLayout = 2131362543;
			
			public const int notesTextView = 2131362544;
			
			public const int notes_recycler_view = 2131362545;
			
			public const int notification_background = 2131362546;
			
			public const int notification_main_column = 2131362547;
			
			public const int notification_main_column_container = 2131362548;
			
			public const int num_starts_event_tile = 2131362549;
			
			public const int off = 2131362550;
			
			public const int ok = 2131362551;
			
			public const int on = 2131362552;
			
			public const int onboarding_docs_header_layout = 2131362553;
			
			public const int onboarding_document_layout = 2131362554;
			
			public const int oneLineCCEditComponent = 2131362555;
			
			public const int oneLineCCViewComponent = 2131362556;
			
			public const int oneLineCCViewComponentsListView = 2131362557;
			
			public const int open_button = 2131362558;
			
			public const int order_equipment_header = 2131362559;
			
			public const int other_layout = 2131362560;
			
			public const int other_textview = 2131362561;
			
			public const int outline = 2131362562;
			
			public const int overlay_layout = 2131362563;
			
			public const int packed = 2131362564;
			
			public const int parallax = 2131362565;
			
			public const int parent = 2131362566;
			
			public const int parentPanel = 2131362567;
			
			public const int parent_matrix = 2131362568;
			
			public const int part_of_day_desc_text_view = 2131362569;
			
			public const int part_of_day_error_text_view = 2131362570;
			
			public const int part_of_day_spinner = 2131362571;
			
			public const int password_desc_text_view = 2131362572;
			
			public const int password_edit_text = 2131362573;
			
			public const int password_error_text_view = 2131362574;
			
			public const int password_text = 2131362575;
			
			public const int payment_amount_desc_text_view = 2131362578;
			
			public const int payment_amount_field = 2131362579;
			
			public const int payment_amount_text_view = 2131362580;
			
			public const int payment_details_header = 2131362581;
			
			public const int payment_details_header_layout = 2131362582;
			
			public const int payment_details_header_text_view = 2131362583;
			
			public const int payment_details_layout = 2131362584;
			
			public const int payment_history = 2131362585;
			
			public const int payment_methods = 2131362590;
			
			public const int payment_method_desc_text_view = 2131362586;
			
			public const int payment_method_error_text_view = 2131362587;
			
			public const int payment_method_label = 2131362588;
			
			public const int payment_method_spinner = 2131362589;
			
			public const int payPalButton = 2131362576;
			
			public const int payProgressBar = 2131362577;
			
			public const int payments_and_unlock_codes = 2131362591;
			
			public const int pbt_image_view = 2131362592;
			
			public const int pending_document_layout = 2131362593;
			
			public const int pending_document_type_spinner = 2131362594;
			
			public const int percent = 2131362595;
			
			public const int permission_button = 2131362596;
			
			public const int permission_text_view = 2131362597;
			
			public const int phone_number_desc_text_view = 2131362598;
			
			public const int phone_number_edit_text = 2131362599;
			
			public const int phone_number_error_text_view = 2131362600;
			
			public const int physical_address_header_layout = 2131362601;
			
			public const int physical_address_header_text_view = 2131362602;
			
			public const int physical_address_layout = 2131362603;
			
			public const int pin = 2131362604;
			
			public const int place_order_button = 2131362605;
			
			public const int postal_code_desc_text_view = 2131362606;
			
			public const int postal_code_edit_text = 2131362607;
			
			public const int postal_code_error_text_view = 2131362608;
			
			public const int price = 2131362609;
			
			public const int price_text = 2131362610;
			
			public const int product_description = 2131362611;
			
			public const int product_description_text = 2131362612;
			
			public const int product_image = 2131362613;
			
			public const int product_name = 2131362614;
			
			public const int product_name_text = 2131362615;
			
			public const int professional_picture_desc = 2131362616;
			
			public const int profile = 2131362617;
			
			public const int profile_picture_desc_text_view = 2131362619;
			
			public const int profile_picture_image_view = 2131362620;
			
			public const int profile_pic_image_button = 2131362618;
			
			public const int progress = 2131362621;
			
			public const int progressBar = 2131362622;
			
			public const int progressBar1 = 2131362623;
			
			public const int progressBar2 = 2131362624;
			
			public const int progressBarLoadingData = 2131362625;
			
			public const int progress_circular = 2131362626;
			
			public const int progress_horizontal = 2131362627;
			
			public const int promo_codes = 2131362630;
			
			public const int promo_code_edit_text = 2131362628;
			
			public const int promo_code_text_view = 2131362629;
			
			public const int prompt_text_view = 2131362631;
			
			public const int PSAlertControl_BackgroundLayout = 2131361796;
			
			public const int PSAlertControl_ContainerLayout = 2131361797;
			
			public const int PSAlertControl_IconBackground = 2131361798;
			
			public const int PSAlertControl_IconImage = 2131361799;
			
			public const int PSAlertControl_IconLayout = 2131361800;
			
			public const int PSAlertControl_Subtitle = 2131361801;
			
			public const int PSAlertControl_Title = 2131361802;
			
			public const int PSSpinnerControl_BackgroundLayout = 2131361803;
			
			public const int PSSpinnerControl_ContainerLayout = 2131361804;
			
			public const int PSSpinnerControl_Image = 2131361805;
			
			public const int PSSpinnerControl_Title = 2131361806;
			
			public const int purchase_breathcheck_device_checkbox = 2131362632;
			
			public const int purchase_breathcheck_device_header_layout = 2131362633;
			
			public const int purchase_breathcheck_device_header_text_view = 2131362634;
			
			public const int purchase_breathcheck_device_instruction_text_view = 2131362635;
			
			public const int purchase_breathcheck_device_layout = 2131362636;
			
			public const int purchase_order_recycler_view = 2131362637;
			
			public const int quantity_edit = 2131362638;
			
			public const int quantity_label = 2131362639;
			
			public const int question_text_view = 2131362640;
			
			public const int radio = 2131362641;
			
			public const int receipt_header_layout = 2131362642;
			
			public const int receipt_header_text_view = 2131362643;
			
			public const int recyclerview_bare_consumption_history = 2131362645;
			
			public const int recyclerview_bare_contamination_history = 2131362646;
			
			public const int recyclerview_bare_water_event_history = 2131362647;
			
			public const int recycler_view_constraint_holder = 2131362644;
			
			public const int reference_code_data_layout = 2131362648;
			
			public const int reference_code_edit_text = 2131362649;
			
			public const int reference_code_error_text = 2131362650;
			
			public const int reference_code_input_layout = 2131362651;
			
			public const int reference_code_ma_county_label_text_view = 2131362652;
			
			public const int reference_code_ma_county_text_view = 2131362653;
			
			public const int reference_code_ma_name_label_text_view = 2131362654;
			
			public const int reference_code_ma_name_text_view = 2131362655;
			
			public const int reference_code_ma_state_label_text_view = 2131362656;
			
			public const int reference_code_ma_state_text_view = 2131362657;
			
			public const int reference_code_text_view = 2131362658;
			
			public const int referral_first_name_field = 2131362659;
			
			public const int referral_last_name_field = 2131362660;
			
			public const int referral_type_field = 2131362661;
			
			public const int register_button = 2131362662;
			
			public const int registration_info_layout = 2131362663;
			
			public const int registration_info_text_view = 2131362664;
			
			public const int relativeLayout1 = 2131362665;
			
			public const int relative_info_button = 2131362666;
			
			public const int relative_phone_field = 2131362667;
			
			public const int release_date = 2131362668;
			
			public const int removal_date = 2131362669;
			
			public const int removeDateDescriptionTextView = 2131362670;
			
			public const int removeDateTextView = 2131362671;
			
			public const int resend_email_button = 2131362672;
			
			public const int resend_verification_email_button = 2131362673;
			
			public const int residency_duration_field = 2131362674;
			
			public const int results_card_one = 2131362679;
			
			public const int results_card_three = 2131362680;
			
			public const int results_card_two = 2131362681;
			
			public const int results_image_view = 2131362682;
			
			public const int results_text_view = 2131362683;
			
			public const int result_card_image = 2131362675;
			
			public const int result_complete_image = 2131362676;
			
			public const int result_header_text_view = 2131362677;
			
			public const int result_subtitle_text_view = 2131362678;
			
			public const int retry_button = 2131362684;
			
			public const int retry_key_phrase_button = 2131362685;
			
			public const int returningShopperBillingFragmentButtonComponentView = 2131362686;
			
			public const int returningShopperShippingFragmentButtonComponentView = 2131362687;
			
			public const int returningShoppershippingViewComponent = 2131362688;
			
			public const int returningShppoerCCNFragmentButtonComponentView = 2131362689;
			
			public const int review_order_details_button = 2131362690;
			
			public const int review_order_header_layout = 2131362691;
			
			public const int review_order_header_text_view = 2131362692;
			
			public const int right = 2131362693;
			
			public const int right_icon = 2131362694;
			
			public const int right_side = 2131362695;
			
			public const int root_layout = 2131362696;
			
			public const int rotate_left_button = 2131362697;
			
			public const int rotate_right_button = 2131362698;
			
			public const int same_as_physical_check_box = 2131362699;
			
			public const int save_button = 2131362700;
			
			public const int save_card_button = 2131362701;
			
			public const int save_changes_button = 2131362702;
			
			public const int save_non_transition_alpha = 2131362703;
			
			public const int save_overlay_view = 2131362704;
			
			public const int scanButtonDescriptionTextView = 2131362705;
			
			public const int scan_button = 2131362706;
			
			public const int scheduled_install_date = 2131362707;
			
			public const int scroll = 2131362709;
			
			public const int scrollIndicatorDown = 2131362710;
			
			public const int scrollIndicatorUp = 2131362711;
			
			public const int scrollView = 2131362712;
			
			public const int scrollView1 = 2131362713;
			
			public const int scroll_view = 2131362714;
			
			public const int scrollable = 2131362715;
			
			public const int screen = 2131362708;
			
			public const int searchView = 2131362716;
			
			public const int search_badge = 2131362717;
			
			public const int search_bar = 2131362718;
			
			public const int search_button = 2131362719;
			
			public const int search_close_btn = 2131362720;
			
			public const int search_edit_frame = 2131362721;
			
			public const int search_go_btn = 2131362722;
			
			public const int search_mag_icon = 2131362723;
			
			public const int search_plate = 2131362724;
			
			public const int search_src_text = 2131362725;
			
			public const int search_voice_btn = 2131362726;
			
			public const int security_code_field = 2131362729;
			
			public const int seconds = 2131362727;
			
			public const int seconds_space = 2131362728;
			
			public const int select_all = 2131362730;
			
			public const int select_date_of_birth_button = 2131362731;
			
			public const int select_dialog_listview = 2131362732;
			
			public const int select_employment_start_date_button = 2131362733;
			
			public const int select_installation_date_button = 2131362734;
			
			public const int select_payment_method_desc_text_view = 2131362735;
			
			public const int select_photo_button = 2131362736;
			
			public const int selected = 2131362737;
			
			public const int selected_drink_type_image = 2131362738;
			
			public const int selected_installation_date_text_view = 2131362739;
			
			public const int selected_service_center_display_name_text_view = 2131362740;
			
			public const int separator = 2131362741;
			
			public const int separator_seconds = 2131362742;
			
			public const int serialNumberTextView = 2131362743;
			
			public const int service_center_desc_text_view = 2131362744;
			
			public const int service_center_error_text_view = 2131362745;
			
			public const int service_center_layout = 2131362746;
			
			public const int service_center_spinner = 2131362747;
			
			public const int service_center_text_view = 2131362748;
			
			public const int session_history = 2131362749;
			
			public const int session_history_text_view = 2131362750;
			
			public const int setup_autopay_button = 2131362751;
			
			public const int share_button = 2131362752;
			
			public const int SHIFT = 2131361807;
			
			public const int shippingAmountTaxShippingComponentView = 2131362754;
			
			public const int shippingButtonComponentView = 2131362755;
			
			public const int shippingSameAsBillingRelativeLayout = 2131362756;
			
			public const int shippingSameAsBillingSwitch = 2131362757;
			
			public const int shippingScrollView = 2131362758;
			
			public const int shippingViewComponentLinearLayout = 2131362759;
			
			public const int shippingViewComponentScrollView = 2131362760;
			
			public const int shippingViewSummarizedComponent = 2131362761;
			
			public const int shippingViewSummarizedTextView = 2131362762;
			
			public const int ship_to_physical_address = 2131362753;
			
			public const int shipping_address_header = 2131362763;
			
			public const int shipping_address_view = 2131362764;
			
			public const int shipping_label = 2131362765;
			
			public const int shipping_price = 2131362766;
			
			public const int shopping_cart = 2131362767;
			
			public const int shopping_cart_detail = 2131362768;
			
			public const int shopping_cart_preview = 2131362769;
			
			public const int shopping_cart_recycler_view = 2131362770;
			
			public const int shortcut = 2131362771;
			
			public const int showCustom = 2131362772;
			
			public const int shower_layout = 2131362776;
			
			public const int shower_textview = 2131362777;
			
			public const int showHome = 2131362773;
			
			public const int showTitle = 2131362774;
			
			public const int show_more_button = 2131362775;
			
			public const int side_index = 2131362778;
			
			public const int side_list_item = 2131362779;
			
			public const int sign_up_for_autopay_check_box = 2131362780;
			
			public const int singleLayout = 2131362781;
			
			public const int singleTextView = 2131362782;
			
			public const int single_intensity_button = 2131362783;
			
			public const int skip_button = 2131362784;
			
			public const int skips_event_tile = 2131362785;
			
			public const int smallLabel = 2131362786;
			
			public const int evrilor_logo_image_view = 2131362787;
			
			public const int snackbar_action = 2131362788;
			
			public const int snackbar_text = 2131362789;
			
			public const int snap = 2131362790;
			
			public const int snapMargins = 2131362791;
			
			public const int spacer = 2131362792;
			
			public const int speech_recognition_card = 2131362793;
			
			public const int split_action_bar = 2131362794;
			
			public const int spread = 2131362795;
			
			public const int spread_inside = 2131362796;
			
			public const int src_atop = 2131362797;
			
			public const int src_in = 2131362798;
			
			public const int src_over = 2131362799;
			
			public const int standard = 2131362800;
			
			public const int start = 2131362801;
			
			public const int stateTextView = 2131362802;
			
			public const int state_county_input_layout = 2131362803;
			
			public const int state_desc_text_view = 2131362804;
			
			public const int state_error_text_view = 2131362805;
			
			public const int state_field = 2131362806;
			
			public const int state_list_view = 2131362807;
			
			public const int state_spinner = 2131362808;
			
			public const int status_bar_latest_event_content = 2131362809;
			
			public const int status_text_view = 2131362810;
			
			public const int step_one_text_view = 2131362811;
			
			public const int step_three_text_view = 2131362812;
			
			public const int step_two_text_view = 2131362813;
			
			public const int storeCardRelativeLayout = 2131362814;
			
			public const int storeCardSwitch = 2131362815;
			
			public const int store_locator = 2131362816;
			
			public const int store_locator_button = 2131362817;
			
			public const int stretch = 2131362818;
			
			public const int sub_items_recycler_view = 2131362819;
			
			public const int sub_total_line_sub_item_view = 2131362820;
			
			public const int submenuarrow = 2131362821;
			
			public const int submit_area = 2131362822;
			
			public const int submit_button = 2131362823;
			
			public const int subtitle_text_view = 2131362824;
			
			public const int subtotal_label = 2131362825;
			
			public const int subtotal_preview = 2131362826;
			
			public const int subtotal_price = 2131362827;
			
			public const int success_text = 2131362828;
			
			public const int successful_tests_event_tile = 2131362829;
			
			public const int summary_text_view = 2131362830;
			
			public const int swipe_container = 2131362831;
			
			public const int swiperefresh = 2131362832;
			
			public const int SYM = 2131361808;
			
			public const int syncLayout = 2131362833;
			
			public const int syncProgressBar = 2131362834;
			
			public const int syncTextView = 2131362835;
			
			public const int sync_data = 2131362836;
			
			public const int sync_data_text_view = 2131362837;
			
			public const int tabMode = 2131362838;
			
			public const int tableLayout1 = 2131362839;
			
			public const int tableRow1 = 2131362840;
			
			public const int tableRow2 = 2131362841;
			
			public const int tableRow3 = 2131362842;
			
			public const int tag_accessibility_actions = 2131362843;
			
			public const int tag_accessibility_clickable_spans = 2131362844;
			
			public const int tag_accessibility_heading = 2131362845;
			
			public const int tag_accessibility_pane_title = 2131362846;
			
			public const int tag_screen_reader_focusable = 2131362847;
			
			public const int tag_transition_group = 2131362848;
			
			public const int tag_unhandled_key_event_manager = 2131362849;
			
			public const int tag_unhandled_key_listeners = 2131362850;
			
			public const int take_photo_button = 2131362851;
			
			public const int taxTextView = 2131362852;
			
			public const int tax_label = 2131362853;
			
			public const int tax_price = 2131362854;
			
			public const int taxes_line_sub_item_view = 2131362855;
			
			public const int terms_and_conditions_button = 2131362856;
			
			public const int text = 2131362857;
			
			public const int text2 = 2131362858;
			
			public const int textHeader1 = 2131362859;
			
			public const int textSpacerNoButtons = 2131362860;
			
			public const int textSpacerNoTitle = 2131362861;
			
			public const int textStart = 2131362862;
			
			public const int textView1 = 2131362863;
			
			public const int textViewStatus = 2131362864;
			
			public const int textViewTextAmount = 2131362865;
			
			public const int textViewTextTax = 2131362866;
			
			public const int textinput_counter = 2131362875;
			
			public const int textinput_error = 2131362876;
			
			public const int textinput_helper_text = 2131362877;
			
			public const int textview_consumption_history_event_amount = 2131362878;
			
			public const int textview_consumption_history_event_notes = 2131362879;
			
			public const int textview_consumption_history_event_strength = 2131362880;
			
			public const int textview_consumption_history_event_time = 2131362881;
			
			public const int textview_consumption_history_event_type = 2131362882;
			
			public const int textview_consumption_history_session_date = 2131362883;
			
			public const int textview_consumption_history_session_drinks_count = 2131362884;
			
			public const int textview_consumption_history_session_duration = 2131362885;
			
			public const int textview_consumption_history_session_name = 2131362886;
			
			public const int textview_consumption_history_session_tac = 2131362887;
			
			public const int textview_contaminant_event_time = 2131362888;
			
			public const int textview_contaminant_name = 2131362889;
			
			public const int textview_note = 2131362890;
			
			public const int text_check_box = 2131362867;
			
			public const int text_desc_text_view = 2131362868;
			
			public const int text_disclaimer_text_view = 2131362869;
			
			public const int text_input_password_toggle = 2131362870;
			
			public const int text_no = 2131362871;
			
			public const int text_radio_group = 2131362872;
			
			public const int text_view = 2131362873;
			
			public const int text_yes = 2131362874;
			
			public const int time = 2131362891;
			
			public const int time_display = 2131362892;
			
			public const int time_display_background = 2131362893;
			
			public const int time_extension_options_recycler_view = 2131362894;
			
			public const int time_picker = 2131362895;
			
			public const int time_picker_dialog = 2131362896;
			
			public const int time_picker_header = 2131362897;
			
			public const int time_remaining_text_view = 2131362898;
			
			public const int timer_header = 2131362899;
			
			public const int title = 2131362900;
			
			public const int titleDividerNoCustom = 2131362901;
			
			public const int title_template = 2131362902;
			
			public const int title_text_view = 2131362903;
			
			public const int toggle_consumption = 2131362904;
			
			public const int toggle_consumption_text_view = 2131362905;
			
			public const int toggle_shopping_cart = 2131362906;
			
			public const int toolbar = 2131362907;
			
			public const int top = 2131362908;
			
			public const int topPanel = 2131362909;
			
			public const int total_label = 2131362910;
			
			public const int total_line_item_view = 2131362911;
			
			public const int total_price = 2131362912;
			
			public const int total_time_text_view = 2131362913;
			
			public const int total_videos_text_view = 2131362914;
			
			public const int touch_outside = 2131362915;
			
			public const int training_videos = 2131362916;
			
			public const int training_videos_button = 2131362917;
			
			public const int transactions_recycler_view = 2131362918;
			
			public const int transition_current_scene = 2131362919;
			
			public const int transition_layout_save = 2131362920;
			
			public const int transition_position = 2131362921;
			
			public const int transition_scene_layoutid_cache = 2131362922;
			
			public const int transition_transform = 2131362923;
			
			public const int type_text_view = 2131362924;
			
			public const int ua_iam_banner_content_left_image = 2131362925;
			
			public const int ua_iam_modal_header_body_media = 2131362926;
			
			public const int @unchecked = 2131362927;
			
			public const int uniform = 2131362928;
			
			public const int unlabeled = 2131362929;
			
			public const int unlock_code_content_layout = 2131362930;
			
			public const int unlock_code_counting_down_text_view = 2131362931;
			
			public const int unlock_code_desc_text_view = 2131362932;
			
			public const int unlock_code_do_not_use_text_view = 2131362933;
			
			public const int unlock_code_header_layout = 2131362934;
			
			public const int unlock_code_header_text_view = 2131362935;
			
			public const int unlock_code_inelligible_text_view = 2131362936;
			
			public const int unlock_code_instruction_1 = 2131362937;
			
			public const int unlock_code_instruction_2 = 2131362938;
			
			public const int unlock_code_instruction_3 = 2131362939;
			
			public const int unlock_code_needed_layout = 2131362940;
			
			public const int unlock_code_option_field = 2131362941;
			
			public const int unlock_code_read_carefully_text_view = 2131362942;
			
			public const int unlock_code_text_view = 2131362943;
			
			public const int unlock_code_unavailable_header_text_view = 2131362944;
			
			public const int unlock_code_works_once_text_view = 2131362945;
			
			public const int unverified_email_desc_text_view = 2131362946;
			
			public const int unverified_email_edit_text = 2131362947;
			
			public const int unverified_email_error_text_view = 2131362948;
			
			public const int up = 2131362949;
			
			public const int update_autopay_button = 2131362950;
			
			public const int upfront_payment_amount_text_view = 2131362951;
			
			public const int upfront_payment_explanation_text_view = 2131362952;
			
			public const int upfront_payment_layout = 2131362953;
			
			public const int upfront_payment_title_text_view = 2131362954;
			
			public const int upload_logs = 2131362955;
			
			public const int useLogo = 2131362956;
			
			public const int use_balance_check_box = 2131362957;
			
			public const int use_balance_layout = 2131362958;
			
			public const int use_balance_text_view = 2131362959;
			
			public const int use_physical_address = 2131362960;
			
			public const int user_interaction = 2131362961;
			
			public const int user_interaction_text_view = 2131362962;
			
			public const int vehicle_info_header_layout = 2131362963;
			
			public const int vehicle_info_header_text_view = 2131362964;
			
			public const int vehicle_info_layout = 2131362965;
			
			public const int verify_email_desc_text_view = 2131362966;
			
			public const int verify_email_edit_text = 2131362967;
			
			public const int verify_email_error_text_view = 2131362968;
			
			public const int verify_password_desc_text_view = 2131362969;
			
			public const int verify_password_edit_text = 2131362970;
			
			public const int verify_password_error_text_view = 2131362971;
			
			public const int version = 2131362972;
			
			public const int videos_watched_layout = 2131362976;
			
			public const int video_duration_layout = 2131362973;
			
			public const int video_flash_button = 2131362974;
			
			public const int video_flash_view = 2131362975;
			
			public const int view1 = 2131362977;
			
			public const int view2 = 2131362978;
			
			public const int view_account_summary = 2131362979;
			
			public const int view_offset_helper = 2131362980;
			
			public const int view_terms_and_conditions_button = 2131362981;
			
			public const int viewswitcher_bare_consumption_history = 2131362982;
			
			public const int viewswitcher_bare_contamination_history = 2131362983;
			
			public const int viewswitcher_bare_water_event_history = 2131362984;
			
			public const int vin_desc_text_view = 2131362985;
			
			public const int vin_edit_text = 2131362986;
			
			public const int vin_error_text_view = 2131362987;
			
			public const int violation_lockout_reset_amount_text_view = 2131362988;
			
			public const int violation_lockout_reset_content_layout = 2131362989;
			
			public const int violation_lockout_reset_description_text_view = 2131362990;
			
			public const int violation_lockout_reset_disabled_text_view = 2131362991;
			
			public const int violation_lockout_reset_header_layout = 2131362992;
			
			public const int violation_lockout_reset_header_text_view = 2131362993;
			
			public const int violation_lockout_reset_no_text_view = 2131362994;
			
			public const int violation_lockout_reset_no_view = 2131362995;
			
			public const int violation_lockout_reset_unavailable_header_text_view = 2131362996;
			
			public const int violation_lockout_reset_yes_text_view = 2131362997;
			
			public const int violation_lockout_reset_yes_view = 2131362998;
			
			public const int visible = 2131362999;
			
			public const int warnings_event_tile = 2131363000;
			
			public const int watching_video_text_view = 2131363001;
			
			public const int waterEvents = 2131363008;
			
			public const int waterEventTimeDescriptionTextView = 2131363002;
			
			public const int waterEventTimeLayout = 2131363003;
			
			public const int waterEventTimeTextView = 2131363004;
			
			public const int waterEventTypeImageView = 2131363005;
			
			public const int waterEventTypeLayout = 2131363006;
			
			public const int waterEventTypeTextView = 2131363007;
			
			public const int water_event_text_view = 2131363009;
			
			public const int webView1 = 2131363010;
			
			public const int web_view = 2131363011;
			
			public const int weight_desc_text_view = 2131363012;
			
			public const int weight_edit_form_field = 2131363013;
			
			public const int wide = 2131363014;
			
			public const int wine_button = 2131363015;
			
			public const int wine_description_text_view = 2131363016;
			
			public const int wine_layout = 2131363017;
			
			public const int wine_text_view = 2131363018;
			
			public const int withText = 2131363019;
			
			public const int wrap = 2131363020;
			
			public const int wrap_content = 2131363021;
			
			public const int write_card = 2131363022;
			
			public const int yes_button = 2131363023;
			
			public const int yes_no_unlock_code_needed_layout = 2131363024;
			
			public const int yes_unlock_code_text_view = 2131363025;
			
			public const int yes_unlock_code_view = 2131363026;
			
			public const int youtube_fragment = 2131363027;
			
			public const int zipAndCountryLinearLayout = 2131363028;
			
			public const int zipTextView = 2131363029;
			
			public const int zip_field = 2131363030;
			
			public const int zip_postal_code_desc_text_view = 2131363031;
			
			public const int zip_postal_code_edit_text = 2131363032;
			
			public const int zip_postal_code_error_text_view = 2131363033;
		}
	}
}
#pragma warning restore 1591
