#pragma warning disable 1591

namespace Droid.App {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		public partial class Id {
			
			static Id() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			public const int abc_config_activityDefaultDur = 2131427328;
			
			public const int abc_config_activityShortDur = 2131427329;
			
			public const int app_bar_elevation_anim_duration = 2131427330;
			
			public const int bottom_sheet_slide_duration = 2131427331;
			
			public const int cancel_button_image_alpha = 2131427332;
			
			public const int ccn_max_length = 2131427333;
			
			public const int ccn_max_length_no_spaces = 2131427334;
			
			public const int config_tooltipAnimTime = 2131427335;
			
			public const int cvv_max_length = 2131427336;
			
			public const int design_snackbar_text_max_lines = 2131427337;
			
			public const int design_tab_indicator_anim_duration_ms = 2131427338;
			
			public const int exp_max_length = 2131427339;
			
			public const int google_play_services_version = 2131427340;
			
			public const int hide_password_duration = 2131427341;
			
			public const int mtrl_btn_anim_delay_ms = 2131427342;
			
			public const int mtrl_btn_anim_duration_ms = 2131427343;
			
			public const int mtrl_chip_anim_duration = 2131427344;
			
			public const int mtrl_tab_indicator_anim_duration_ms = 2131427345;
			
			public const int show_password_duration = 2131427346;
			
			public const int status_bar_notification_info_maxnum = 2131427347;
			
			public const int ua_iam_banner_animation_duration = 2131427348;
			
			static Integer() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Interpolator {
			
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
			
			static Interpolator() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}
		}
		
		public class Layout {
			
			public const int abc_action_bar_title_item = 2131558400;
			
			public const int abc_action_bar_up_container = 2131558401;
			
			public const int abc_action_menu_item_layout = 2131558402;
			
			public const int abc_action_menu_layout = 2131558403;
			
			public const int abc_action_mode_bar = 2131558404;
			
			public const int abc_action_mode_close_item_material = 2131558405;
			
			public const int abc_activity_chooser_view = 2131558406;
			
			public const int abc_activity_chooser_view_list_item = 2131558407;
			
			public const int abc_alert_dialog_button_bar_material = 2131558408;
			
			public const int abc_alert_dialog_material = 2131558409;
			
			public const int abc_alert_dialog_title_material = 2131558410;
			
			public const int abc_cascading_menu_item_layout = 2131558411;
			
			public const int abc_dialog_title_material = 2131558412;
			
			public const int abc_expanded_menu_layout = 2131558413;
			
			public const int abc_list_menu_item_checkbox = 2131558414;
			
			public const int abc_list_menu_item_icon = 2131558415;
			
			public const int abc_list_menu_item_layout = 2131558416;
			
			public const int abc_list_menu_item_radio = 2131558417;
			
			public const int abc_popup_menu_header_item_layout = 2131558418;
			
			public const int abc_popup_menu_item_layout = 2131558419;
			
			public const int abc_screen_content_include = 2131558420;
			
			public const int abc_screen_simple = 2131558421;
			
			public const int abc_screen_simple_overlay_action_mode = 2131558422;
			
			public const int abc_screen_toolbar = 2131558423;
			
			public const int abc_search_dropdown_item_icons_2line = 2131558424;
			
			public const int abc_search_view = 2131558425;
			
			public const int abc_select_dialog_material = 2131558426;
			
			public const int abc_tooltip = 2131558427;
			
			public const int activity_base_toolbar = 2131558428;
			
			public const int activity_splash = 2131558429;
			
			public const int amount_tax_shipping_component = 2131558430;
			
			public const int bradenex_country_selector = 2131558431;
			
			public const int bradenex_currency_selector = 2131558432;
			
			public const int bradenex_state_selector = 2131558433;
			
			public const int bradenex_webview = 2131558434;
			
			public const int browser_actions_context_menu_page = 2131558435;
			
			public const int browser_actions_context_menu_row = 2131558436;
			
			public const int button_component = 2131558437;
			
			public const int card_bare_account_summary = 2131558438;
			
			public const int card_instructions = 2131558439;
			
			public const int card_permissions = 2131558440;
			
			public const int card_results = 2131558441;
			
			public const int cell_bare_consumption_history = 2131558442;
			
			public const int cell_bare_consumption_history_event_entry = 2131558443;
			
			public const int cell_bare_consumption_history_header = 2131558444;
			
			public const int cell_bare_contaminant_add = 2131558445;
			
			public const int cell_bare_contaminant_history_header = 2131558446;
			
			public const int cell_bare_contamination_history = 2131558447;
			
			public const int cell_bare_device_management_active = 2131558448;
			
			public const int cell_bare_device_management_header = 2131558449;
			
			public const int cell_bare_device_management_inactive = 2131558450;
			
			public const int cell_consumption_event_entry = 2131558451;
			
			public const int cell_dashboard_account_summary = 2131558452;
			
			public const int cell_dashboard_add_account = 2131558453;
			
			public const int cell_dashboard_header = 2131558454;
			
			public const int cell_dashboard_loading = 2131558455;
			
			public const int cell_document = 2131558456;
			
			public const int cell_note = 2131558457;
			
			public const int cell_onboarding_document = 2131558458;
			
			public const int cell_onboarding_document_section_header = 2131558459;
			
			public const int cell_payment_history = 2131558460;
			
			public const int cell_purchase_order_entry = 2131558461;
			
			public const int cell_shopping_cart_entry = 2131558462;
			
			public const int cell_time_extension_option = 2131558463;
			
			public const int choose_payment_method = 2131558464;
			
			public const int communication_preference_header = 2131558465;
			
			public const int communication_preference_row = 2131558466;
			
			public const int contact_info_summerized_view_component = 2131558467;
			
			public const int contact_info_view_component = 2131558468;
			
			public const int country_list_view = 2131558469;
			
			public const int create_payment_for_configured_shopper = 2131558470;
			
			public const int credit_card_activity = 2131558471;
			
			public const int custom_dialog = 2131558472;
			
			public const int custom_list_view = 2131558473;
			
			public const int dashboard_date = 2131558474;
			
			public const int dashboard_long_tile = 2131558475;
			
			public const int dashboard_tile = 2131558476;
			
			public const int design_bottom_navigation_item = 2131558477;
			
			public const int design_bottom_sheet_dialog = 2131558478;
			
			public const int design_layout_snackbar = 2131558479;
			
			public const int design_layout_snackbar_include = 2131558480;
			
			public const int design_layout_tab_icon = 2131558481;
			
			public const int design_layout_tab_text = 2131558482;
			
			public const int design_menu_item_action_area = 2131558483;
			
			public const int design_navigation_item = 2131558484;
			
			public const int design_navigation_item_header = 2131558485;
			
			public const int design_navigation_item_separator = 2131558486;
			
			public const int design_navigation_item_subheader = 2131558487;
			
			public const int design_navigation_menu = 2131558488;
			
			public const int design_navigation_menu_item = 2131558489;
			
			public const int design_text_input_password_icon = 2131558490;
			
			public const int dialog_address_locality = 2131558491;
			
			public const int dialog_breathcheck_device_serial_number = 2131558492;
			
			public const int dialog_sample = 2131558493;
			
			public const int FeedbackPopup = 2131558494;
			
			public const int fragment_autopay = 2131558495;
			
			public const int fragment_bare_account_summary = 2131558496;
			
			public const int fragment_bare_add_contaminant = 2131558497;
			
			public const int fragment_bare_add_water_event = 2131558498;
			
			public const int fragment_bare_beer_amount = 2131558499;
			
			public const int fragment_bare_beer_strength = 2131558500;
			
			public const int fragment_bare_cocktail_strength = 2131558501;
			
			public const int fragment_bare_consumption_history = 2131558502;
			
			public const int fragment_bare_consumption_history_details = 2131558503;
			
			public const int fragment_bare_consumption_window_summary = 2131558504;
			
			public const int fragment_bare_contaminant_summary = 2131558505;
			
			public const int fragment_bare_contamination_events = 2131558506;
			
			public const int fragment_bare_customer_details = 2131558507;
			
			public const int fragment_bare_device_management = 2131558508;
			
			public const int fragment_bare_drink_summary = 2131558509;
			
			public const int fragment_bare_drink_type = 2131558510;
			
			public const int fragment_bare_hard_liquor_strength = 2131558511;
			
			public const int fragment_bare_register = 2131558512;
			
			public const int fragment_bare_water_events = 2131558514;
			
			public const int fragment_bare_water_event_summary = 2131558513;
			
			public const int fragment_ble_wizard = 2131558515;
			
			public const int fragment_bluetooth_connect = 2131558516;
			
			public const int fragment_change_password = 2131558517;
			
			public const int fragment_checkin_instructions = 2131558520;
			
			public const int fragment_checkout = 2131558521;
			
			public const int fragment_check_in = 2131558518;
			
			public const int fragment_check_in_complete = 2131558519;
			
			public const int fragment_communication_preferences = 2131558522;
			
			public const int fragment_confirm_appointment = 2131558523;
			
			public const int fragment_conviction_vehicle_info = 2131558524;
			
			public const int fragment_customer_information = 2131558525;
			
			public const int fragment_dashboard = 2131558526;
			
			public const int fragment_device_check = 2131558527;
			
			public const int fragment_documents = 2131558528;
			
			public const int fragment_force_update = 2131558529;
			
			public const int fragment_forgot_password = 2131558530;
			
			public const int fragment_language_settings = 2131558531;
			
			public const int fragment_login = 2131558533;
			
			public const int fragment_log_drink = 2131558532;
			
			public const int fragment_lrom_splash_screen = 2131558534;
			
			public const int fragment_make_payment = 2131558535;
			
			public const int fragment_manage_payment_methods = 2131558536;
			
			public const int fragment_new_account_type_selection = 2131558537;
			
			public const int fragment_notes = 2131558538;
			
			public const int fragment_onboarding_documents = 2131558539;
			
			public const int fragment_onboarding_profile_picture = 2131558540;
			
			public const int fragment_onboarding_videos = 2131558541;
			
			public const int fragment_payment_confirmation = 2131558542;
			
			public const int fragment_payment_history = 2131558543;
			
			public const int fragment_payment_review = 2131558544;
			
			public const int fragment_permissions = 2131558545;
			
			public const int fragment_profile = 2131558546;
			
			public const int fragment_promo_code = 2131558547;
			
			public const int fragment_purchase_orders = 2131558548;
			
			public const int fragment_referral_information = 2131558549;
			
			public const int fragment_register_check_device_installed = 2131558550;
			
			public const int fragment_register_check_existing_customer = 2131558551;
			
			public const int fragment_register_customer_without_device = 2131558553;
			
			public const int fragment_register_customer_with_device = 2131558552;
			
			public const int fragment_register_new_user = 2131558554;
			
			public const int fragment_schedule_appointment = 2131558555;
			
			public const int fragment_shopping_cart = 2131558556;
			
			public const int fragment_source_picker = 2131558557;
			
			public const int header_bare_consumption_history_details = 2131558558;
			
			public const int header_device_battery = 2131558559;
			
			public const int header_test_timer = 2131558560;
			
			public const int layout_address = 2131558561;
			
			public const int layout_address_lookup = 2131558562;
			
			public const int layout_check_box_form_field = 2131558563;
			
			public const int layout_edit_text_form_field = 2131558564;
			
			public const int layout_edit_text_form_field_inline = 2131558565;
			
			public const int layout_payment_method = 2131558566;
			
			public const int layout_spinner_form_field = 2131558567;
			
			public const int line_item_row = 2131558568;
			
			public const int line_sub_item_row = 2131558569;
			
			public const int loading = 2131558570;
			
			public const int loadingimage = 2131558571;
			
			public const int loadingprogress = 2131558572;
			
			public const int mdtp_date_picker_dialog = 2131558573;
			
			public const int mdtp_date_picker_header_view = 2131558574;
			
			public const int mdtp_date_picker_selected_date = 2131558575;
			
			public const int mdtp_date_picker_view_animator = 2131558576;
			
			public const int mdtp_done_button = 2131558577;
			
			public const int mdtp_time_header_label = 2131558578;
			
			public const int mdtp_time_picker_dialog = 2131558579;
			
			public const int mdtp_time_title_view = 2131558580;
			
			public const int mdtp_year_label_text_view = 2131558581;
			
			public const int mtrl_layout_snackbar = 2131558582;
			
			public const int mtrl_layout_snackbar_include = 2131558583;
			
			public const int new_credit_card_fragment = 2131558584;
			
			public const int new_credit_card_shipping_fragment = 2131558585;
			
			public const int notification_action = 2131558586;
			
			public const int notification_action_tombstone = 2131558587;
			
			public const int notification_media_action = 2131558588;
			
			public const int notification_media_cancel_action = 2131558589;
			
			public const int notification_template_big_media = 2131558590;
			
			public const int notification_template_big_media_custom = 2131558591;
			
			public const int notification_template_big_media_narrow = 2131558592;
			
			public const int notification_template_big_media_narrow_custom = 2131558593;
			
			public const int notification_template_custom_big = 2131558594;
			
			public const int notification_template_icon_group = 2131558595;
			
			public const int notification_template_lines_media = 2131558596;
			
			public const int notification_template_media = 2131558597;
			
			public const int notification_template_media_custom = 2131558598;
			
			public const int notification_template_part_chronometer = 2131558599;
			
			public const int notification_template_part_time = 2131558600;
			
			public const int one_line_cc_edit_component = 2131558601;
			
			public const int one_line_cc_view_component = 2131558602;
			
			public const int paypal_webview_layout = 2131558603;
			
			public const int PSAlertControl = 2131558604;
			
			public const int PSSpinnerControl = 2131558605;
			
			public const int returning_shopper_billing_fragment = 2131558606;
			
			public const int returning_shopper_credit_card_fragment = 2131558607;
			
			public const int returning_shopper_shipping_fragment = 2131558608;
			
			public const int select_dialog_item_material = 2131558609;
			
			public const int select_dialog_multichoice_material = 2131558610;
			
			public const int select_dialog_singlechoice_material = 2131558611;
			
			public const int side_index_item = 2131558612;
			
			public const int support_simple_spinner_dropdown_item = 2131558613;
			
			public const int toolbar_holder = 2131558614;
			
			public const int ua_activity_channel_capture = 2131558615;
			
			public const int ua_fragment_mc = 2131558616;
			
			public const int ua_fragment_message = 2131558617;
			
			public const int ua_fragment_message_list = 2131558618;
			
			public const int ua_fragment_no_message_selected = 2131558619;
			
			public const int ua_iam_banner_bottom = 2131558620;
			
			public const int ua_iam_banner_button = 2131558621;
			
			public const int ua_iam_banner_content_left_media = 2131558622;
			
			public const int ua_iam_banner_content_right_media = 2131558623;
			
			public const int ua_iam_banner_top = 2131558624;
			
			public const int ua_iam_fullscreen_button = 2131558625;
			
			public const int ua_iam_fullscreen_header_body_media = 2131558626;
			
			public const int ua_iam_fullscreen_header_media_body = 2131558627;
			
			public const int ua_iam_fullscreen_media_header_body = 2131558628;
			
			public const int ua_iam_html = 2131558629;
			
			public const int ua_iam_html_fullscreen = 2131558630;
			
			public const int ua_iam_modal = 2131558631;
			
			public const int ua_iam_modal_button = 2131558632;
			
			public const int ua_iam_modal_fullscreen = 2131558633;
			
			public const int ua_iam_modal_header_body_media = 2131558634;
			
			public const int ua_iam_modal_header_media_body = 2131558635;
			
			public const int ua_iam_modal_media_header_body = 2131558636;
			
			public const int ua_item_mc = 2131558637;
			
			public const int ua_item_mc_content = 2131558638;
			
			public const int ua_item_mc_icon_content = 2131558639;
			
			static Layout() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Menu {
			
			public const int menu = 2131623936;
			
			public const int menu_main = 2131623937;
			
			public const int ua_mc_action_mode = 2131623938;
			
			static Menu() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class Mipmap {
			
			public const int ic_launcher_background_DEV = 2131689472;
			
			public const int ic_launcher_background_QA = 2131689473;
			
			public const int ic_launcher_background_UAT = 2131689474;
			
			public const int ic_launcher_background_US = 2131689475;
			
			public const int ic_launcher_DEV = 2131689476;
			
			public const int ic_launcher_foreground_DEV = 2131689477;
			
			public const int ic_launcher_foreground_QA = 2131689478;
			
			public const int ic_launcher_foreground_UAT = 2131689479;
			
			public const int ic_launcher_foreground_US = 2131689480;
			
			public const int ic_launcher_foreround_DEV = 2131689481;
			
			public const int ic_launcher_foreround_QA = 2131689482;
			
			public const int ic_launcher_foreround_UAT = 2131689483;
			
			public const int ic_launcher_foreround_US = 2131689484;
			
			public const int ic_launcher_QA = 2131689485;
			
			public const int ic_launcher_UAT = 2131689486;
			
			public const int ic_launcher_US = 2131689487;
			
			static Mipmap() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public class Raw {
			
			public const int ua_blank_favicon = 2131820544;
			
			public const int ua_native_bridge = 2131820545;
			
			static Raw() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public class Plurals {
			
			public const int ua_selected_count = 2131755008;
			
			static Plurals() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Plurals() {
			}
		}
	}
}
#pragma warning restore 1591
