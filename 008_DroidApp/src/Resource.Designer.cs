#pragma warning disable 1591

namespace Droid.App
{
	public partial class Resource
	{
		
		public class Drawable
		{			
			public const int abc_ab_share_pack_mtrl_alpha = 2131230726;
			
			public const int abc_action_bar_item_background_material = 2131230727;
			
			public const int abc_btn_borderless_material = 2131230728;
			
			public const int abc_btn_check_material = 2131230729;
			
			public const int abc_btn_check_material_anim = 2131230730;
			
			public const int abc_btn_check_to_on_mtrl_000 = 2131230731;
			
			public const int abc_btn_check_to_on_mtrl_015 = 2131230732;
			
			public const int abc_btn_colored_material = 2131230733;
			
			public const int abc_btn_default_mtrl_shape = 2131230734;
			
			public const int abc_btn_radio_material = 2131230735;
			
			public const int abc_btn_radio_material_anim = 2131230736;
			
			public const int abc_btn_radio_to_on_mtrl_000 = 2131230737;
			
			public const int abc_btn_radio_to_on_mtrl_015 = 2131230738;
			
			public const int abc_btn_switch_to_on_mtrl_00001 = 2131230739;
			
			public const int abc_btn_switch_to_on_mtrl_00012 = 2131230740;
			
			public const int abc_cab_background_internal_bg = 2131230741;
			
			public const int abc_cab_background_top_material = 2131230742;
			
			public const int abc_cab_background_top_mtrl_alpha = 2131230743;
			
			public const int abc_control_background_material = 2131230744;
			
			public const int abc_dialog_material_background = 2131230745;
			
			public const int abc_edit_text_material = 2131230746;
			
			public const int abc_ic_ab_back_material = 2131230747;
			
			public const int abc_ic_arrow_drop_right_black_24dp = 2131230748;
			
			public const int abc_ic_clear_material = 2131230749;
			
			public const int abc_ic_commit_search_api_mtrl_alpha = 2131230750;
			
			public const int abc_ic_go_search_api_material = 2131230751;
			
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2131230752;
			
			public const int abc_ic_menu_cut_mtrl_alpha = 2131230753;
			
			public const int abc_ic_menu_overflow_material = 2131230754;
			
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2131230755;
			
			public const int abc_ic_menu_selectall_mtrl_alpha = 2131230756;
			
			public const int abc_ic_menu_share_mtrl_alpha = 2131230757;
			
			public const int abc_ic_search_api_material = 2131230758;
			
			public const int abc_ic_star_black_16dp = 2131230759;
			
			public const int abc_ic_star_black_36dp = 2131230760;
			
			public const int abc_ic_star_black_48dp = 2131230761;
			
			public const int abc_ic_star_half_black_16dp = 2131230762;
			
			public const int abc_ic_star_half_black_36dp = 2131230763;
			
			public const int abc_ic_star_half_black_48dp = 2131230764;
			
			public const int abc_ic_voice_search_api_material = 2131230765;
			
			public const int abc_item_background_holo_dark = 2131230766;
			
			public const int abc_item_background_holo_light = 2131230767;
			
			public const int abc_list_divider_material = 2131230768;
			
			public const int abc_list_divider_mtrl_alpha = 2131230769;
			
			public const int abc_list_focused_holo = 2131230770;
			
			public const int abc_list_longpressed_holo = 2131230771;
			
			public const int abc_list_pressed_holo_dark = 2131230772;
			
			public const int abc_list_pressed_holo_light = 2131230773;
			
			public const int abc_list_selector_background_transition_holo_dark = 2131230774;
			
			public const int abc_list_selector_background_transition_holo_light = 2131230775;
			
			public const int abc_list_selector_disabled_holo_dark = 2131230776;
			
			public const int abc_list_selector_disabled_holo_light = 2131230777;
			
			public const int abc_list_selector_holo_dark = 2131230778;
			
			public const int abc_list_selector_holo_light = 2131230779;
			
			public const int abc_menu_hardkey_panel_mtrl_mult = 2131230780;
			
			public const int abc_popup_background_mtrl_mult = 2131230781;
			
			public const int abc_ratingbar_indicator_material = 2131230782;
			
			public const int abc_ratingbar_material = 2131230783;
			
			public const int abc_ratingbar_small_material = 2131230784;
			
			public const int abc_scrubber_control_off_mtrl_alpha = 2131230785;
			
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131230786;
			
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131230787;
			
			public const int abc_scrubber_primary_mtrl_alpha = 2131230788;
			
			public const int abc_scrubber_track_mtrl_alpha = 2131230789;
			
			public const int abc_seekbar_thumb_material = 2131230790;
			
			public const int abc_seekbar_tick_mark_material = 2131230791;
			
			public const int abc_seekbar_track_material = 2131230792;
			
			public const int abc_spinner_mtrl_am_alpha = 2131230793;
			
			public const int abc_spinner_textfield_background_material = 2131230794;
			
			public const int abc_switch_thumb_material = 2131230795;
			
			public const int abc_switch_track_mtrl_alpha = 2131230796;
			
			public const int abc_tab_indicator_material = 2131230797;
			
			public const int abc_tab_indicator_mtrl_alpha = 2131230798;
			
			public const int abc_textfield_activated_mtrl_alpha = 2131230806;
			
			public const int abc_textfield_default_mtrl_alpha = 2131230807;
			
			public const int abc_textfield_search_activated_mtrl_alpha = 2131230808;
			
			public const int abc_textfield_search_default_mtrl_alpha = 2131230809;
			
			public const int abc_textfield_search_material = 2131230810;
			
			public const int abc_text_cursor_material = 2131230799;
			
			public const int abc_text_select_handle_left_mtrl_dark = 2131230800;
			
			public const int abc_text_select_handle_left_mtrl_light = 2131230801;
			
			public const int abc_text_select_handle_middle_mtrl_dark = 2131230802;
			
			public const int abc_text_select_handle_middle_mtrl_light = 2131230803;
			
			public const int abc_text_select_handle_right_mtrl_dark = 2131230804;
			
			public const int abc_text_select_handle_right_mtrl_light = 2131230805;
			
			public const int abc_vector_test = 2131230811;
			
			public const int ad = 2131230812;
			
			public const int ae = 2131230813;
			
			public const int af = 2131230814;
			
			public const int ag = 2131230815;
			
			public const int ai = 2131230816;
			
			public const int al = 2131230817;
			
			public const int alert_icon = 2131230818;
			
			public const int alert_triangle_icon = 2131230819;
			
			public const int alt_green_button = 2131230820;
			
			public const int am = 2131230821;
			
			public const int amex_dark = 2131230822;
			
			public const int an = 2131230823;
			
			public const int ao = 2131230824;
			
			public const int ar = 2131230825;
			
			public const int at = 2131230826;
			
			public const int au = 2131230827;
			
			public const int autopay = 2131230828;
			
			public const int autopay_not_active = 2131230829;
			
			public const int available_programs_bare = 2131230830;
			
			public const int available_programs_breathcheck = 2131230831;
			
			public const int available_programs_breathcheck_unavailable = 2131230832;
			
			public const int available_programs_checkin = 2131230833;
			
			public const int available_programs_iid = 2131230834;
			
			public const int available_programs_smartmobile = 2131230835;
			
			public const int avd_hide_password = 2131230836;
			
			public const int avd_show_password = 2131230837;
			
			public const int aw = 2131230838;
			
			public const int ax = 2131230839;
			
			public const int az = 2131230840;
			
			public const int ba = 2131230841;
			
			public const int back = 2131230842;
			
			public const int back_arrow = 2131230843;
			
			public const int bare_add_drink = 2131230844;
			
			public const int bare_beer = 2131230845;
			
			public const int bare_beer_12oz_or_less = 2131230846;
			
			public const int bare_beer_high_abv = 2131230847;
			
			public const int bare_beer_low_abv = 2131230848;
			
			public const int bare_beer_medium_abv = 2131230849;
			
			public const int bare_beer_more_than_12oz = 2131230850;
			
			public const int bare_begin_consumption_window = 2131230851;
			
			public const int bare_close_consumption_window = 2131230852;
			
			public const int bare_cocktail = 2131230853;
			
			public const int bare_cocktail_double = 2131230854;
			
			public const int bare_cocktail_single = 2131230855;
			
			public const int bare_consumption_countdown = 2131230856;
			
			public const int bare_device_illustration = 2131230857;
			
			public const int bare_documents = 2131230858;
			
			public const int bare_hard_liquor = 2131230859;
			
			public const int bare_hard_liquor_double = 2131230860;
			
			public const int bare_hard_liquor_single = 2131230861;
			
			public const int bare_help = 2131230862;
			
			public const int bare_session_history = 2131230863;
			
			public const int bare_sync_data = 2131230864;
			
			public const int bare_wine = 2131230865;
			
			public const int battery_0_empty = 2131230866;
			
			public const int battery_100_full = 2131230867;
			
			public const int battery_25 = 2131230868;
			
			public const int battery_50 = 2131230869;
			
			public const int battery_75 = 2131230870;
			
			public const int battery_charging = 2131230871;
			
			public const int bb = 2131230872;
			
			public const int bd = 2131230873;
			
			public const int be = 2131230874;
			
			public const int bf = 2131230875;
			
			public const int bg = 2131230876;
			
			public const int bh = 2131230877;
			
			public const int bi = 2131230878;
			
			public const int bj = 2131230879;
			
			public const int black_date_border = 2131230880;
			
			public const int ble_car = 2131230881;
			
			public const int ble_green_checkmark = 2131230882;
			
			public const int ble_service_required = 2131230883;
			
			public const int ble_service_required_xxxhdpi = 2131230884;
			
			public const int ble_start_engine = 2131230885;
			
			public const int blue_check_mark = 2131230886;
			
			public const int bm = 2131230887;
			
			public const int bn = 2131230888;
			
			public const int bo = 2131230889;
			
			public const int border = 2131230890;
			
			public const int br = 2131230891;
			
			public const int breath_check_illustration = 2131230892;
			
			public const int breathcheck_autopay = 2131230893;
			
			public const int breathcheck_breath_test = 2131230894;
			
			public const int breathcheck_checkin = 2131230895;
			
			public const int breathcheck_help = 2131230896;
			
			public const int breathcheck_order_supplies = 2131230897;
			
			public const int breathcheck_payment_history = 2131230898;
			
			public const int breathcheck_sync = 2131230899;
			
			public const int bs = 2131230900;
			
			public const int bt = 2131230901;
			
			public const int btn_checkbox_checked_mtrl = 2131230902;
			
			public const int btn_checkbox_checked_to_unchecked_mtrl_animation = 2131230903;
			
			public const int btn_checkbox_unchecked_mtrl = 2131230904;
			
			public const int btn_checkbox_unchecked_to_checked_mtrl_animation = 2131230905;
			
			public const int btn_radio_off_mtrl = 2131230906;
			
			public const int btn_radio_off_to_on_mtrl_animation = 2131230907;
			
			public const int btn_radio_on_mtrl = 2131230908;
			
			public const int btn_radio_on_to_off_mtrl_animation = 2131230909;
			
			public const int bw = 2131230910;
			
			public const int by = 2131230911;
			
			public const int bz = 2131230912;
			
			public const int ca = 2131230913;
			
			public const int calendar = 2131230914;
			
			public const int calendar_icon = 2131230915;
			
			public const int camera_icon = 2131230916;
			
			public const int cd = 2131230917;
			
			public const int cf = 2131230918;
			
			public const int cg = 2131230919;
			
			public const int ch = 2131230920;
			
			public const int challenge_code = 2131230921;
			
			public const int Check = 2131230922;
			
			public const int check_icon = 2131230923;
			
			public const int ci = 2131230924;
			
			public const int circle = 2131230925;
			
			public const int circle_image = 2131230926;
			
			public const int circle_view = 2131230927;
			
			public const int cirrus_dark = 2131230928;
			
			public const int cl = 2131230929;
			
			public const int client_portal_connect = 2131230930;
			
			public const int client_portal_end_session = 2131230931;
			
			public const int client_portal_log_drink = 2131230932;
			
			public const int client_portal_order_supplies = 2131230933;
			
			public const int client_portal_payment = 2131230934;
			
			public const int client_portal_payment_history = 2131230935;
			
			public const int client_portal_previous_sessions = 2131230936;
			
			public const int client_portal_start_session = 2131230937;
			
			public const int client_portal_vin = 2131230938;
			
			public const int close = 2131230939;
			
			public const int cm = 2131230940;
			
			public const int cn = 2131230941;
			
			public const int co = 2131230942;
			
			public const int cologne = 2131230943;
			
			public const int common_full_open_on_phone = 2131230944;
			
			public const int common_google_signin_btn_icon_dark = 2131230945;
			
			public const int common_google_signin_btn_icon_dark_focused = 2131230946;
			
			public const int common_google_signin_btn_icon_dark_normal = 2131230947;
			
			public const int common_google_signin_btn_icon_dark_normal_background = 2131230948;
			
			public const int common_google_signin_btn_icon_disabled = 2131230949;
			
			public const int common_google_signin_btn_icon_light = 2131230950;
			
			public const int common_google_signin_btn_icon_light_focused = 2131230951;
			
			public const int common_google_signin_btn_icon_light_normal = 2131230952;
			
			public const int common_google_signin_btn_icon_light_normal_background = 2131230953;
			
			public const int common_google_signin_btn_text_dark = 2131230954;
			
			public const int common_google_signin_btn_text_dark_focused = 2131230955;
			
			public const int common_google_signin_btn_text_dark_normal = 2131230956;
			
			public const int common_google_signin_btn_text_dark_normal_background = 2131230957;
			
			public const int common_google_signin_btn_text_disabled = 2131230958;
			
			public const int common_google_signin_btn_text_light = 2131230959;
			
			public const int common_google_signin_btn_text_light_focused = 2131230960;
			
			public const int common_google_signin_btn_text_light_normal = 2131230961;
			
			public const int common_google_signin_btn_text_light_normal_background = 2131230962;
			
			public const int contaminant = 2131230963;
			
			public const int cr = 2131230964;
			
			public const int cu = 2131230965;
			
			public const int current_test_step_border = 2131230966;
			
			public const int cv = 2131230967;
			
			public const int cy = 2131230968;
			
			public const int cz = 2131230969;
			
			public const int de = 2131230970;
			
			public const int default_card = 2131230971;
			
			public const int design_bottom_navigation_item_background = 2131230972;
			
			public const int design_fab_background = 2131230973;
			
			public const int design_ic_visibility = 2131230974;
			
			public const int design_ic_visibility_off = 2131230975;
			
			public const int design_password_eye = 2131230976;
			
			public const int design_snackbar_background = 2131230977;
			
			public const int device = 2131230978;
			
			public const int dinersclub_dark = 2131230979;
			
			public const int discover_dark = 2131230980;
			
			public const int dj = 2131230981;
			
			public const int dk = 2131230982;
			
			public const int dm = 2131230983;
			
			public const int documents_page_file_doc_type = 2131230984;
			
			public const int documents_page_image_doc_type = 2131230985;
			
			public const int dr = 2131230986;
			
			public const int dz = 2131230987;
			
			public const int ec = 2131230988;
			
			public const int edit_text = 2131230989;
			
			public const int edit_text_error = 2131230990;
			
			public const int ee = 2131230991;
			
			public const int eg = 2131230992;
			
			public const int er = 2131230993;
			
			public const int es = 2131230994;
			
			public const int et = 2131230995;
			
			public const int fi = 2131230996;
			
			public const int fj = 2131230997;
			
			public const int fk = 2131230998;
			
			public const int flash_off = 2131230999;
			
			public const int flash_on = 2131231000;
			
			public const int fm = 2131231001;
			
			public const int folder_document = 2131231002;
			
			public const int footer_menu_help_link_selected = 2131231003;
			
			public const int footer_menu_help_link_unselected = 2131231004;
			
			public const int footer_menu_notes_link_selected = 2131231005;
			
			public const int footer_menu_notes_link_unselected = 2131231006;
			
			public const int footer_menu_payment_methods_link_selected = 2131231007;
			
			public const int footer_menu_payment_methods_link_unselected = 2131231008;
			
			public const int footer_menu_profile_link_unselected = 2131231009;
			
			public const int footer_menu_profile_link_unselected_1 = 2131231010;
			
			public const int footer_menu_programs_link_selected = 2131231011;
			
			public const int footer_menu_programs_link_unselected = 2131231012;
			
			public const int form_address = 2131231013;
			
			public const int form_card_number = 2131231014;
			
			public const int form_first_name = 2131231015;
			
			public const int forward_icon = 2131231016;
			
			public const int four_with_circle = 2131231017;
			
			public const int fr = 2131231018;
			
			public const int ga = 2131231019;
			
			public const int gb = 2131231020;
			
			public const int gd = 2131231021;
			
			public const int ge = 2131231022;
			
			public const int gear = 2131231023;
			
			public const int gear_icon = 2131231024;
			
			public const int general_cleaner = 2131231025;
			
			public const int gg = 2131231026;
			
			public const int gh = 2131231027;
			
			public const int gi = 2131231028;
			
			public const int gm = 2131231029;
			
			public const int gn = 2131231030;
			
			public const int googleg_disabled_color_18 = 2131231031;
			
			public const int googleg_standard_color_18 = 2131231032;
			
			public const int googlepay_button_content = 2131231033;
			
			public const int googlepay_button_content_new = 2131231034;
			
			public const int gq = 2131231035;
			
			public const int gr = 2131231036;
			
			public const int gray_add_account_button = 2131231037;
			
			public const int gray_border = 2131231038;
			
			public const int gray_border_transparent = 2131231039;
			
			public const int gray_button = 2131231040;
			
			public const int gray_dashboard_card_border = 2131231041;
			
			public const int green_border = 2131231042;
			
			public const int green_button = 2131231043;
			
			public const int green_check_icon = 2131231044;
			
			public const int gt = 2131231045;
			
			public const int gw = 2131231046;
			
			public const int gy = 2131231047;
			
			public const int hand_sanitizer = 2131231048;
			
			public const int hide = 2131231049;
			
			public const int hk = 2131231050;
			
			public const int hn = 2131231051;
			
			public const int hr = 2131231052;
			
			public const int ht = 2131231053;
			
			public const int hu = 2131231054;
			
			public const int ico_search = 2131231088;
			
			public const int icon = 2131231089;
			
			public const int ic_action_notify_cancel = 2131231055;
			
			public const int ic_alert_circle_outline_black_24dp = 2131231056;
			
			public const int ic_alert_circle_outline_black_36dp = 2131231057;
			
			public const int ic_alert_circle_outline_black_48dp = 2131231058;
			
			public const int ic_alert_new = 2131231059;
			
			public const int ic_angled_stripes_gray = 2131231060;
			
			public const int ic_angled_stripes_red = 2131231061;
			
			public const int ic_angled_stripes_yellow = 2131231062;
			
			public const int ic_attention = 2131231063;
			
			public const int ic_brac_icon = 2131231064;
			
			public const int ic_calendar = 2131231065;
			
			public const int ic_checkmark = 2131231066;
			
			public const int ic_chevron_left_white_48dp = 2131231067;
			
			public const int ic_chevron_right_24dp = 2131231068;
			
			public const int ic_clear = 2131231069;
			
			public const int ic_clock = 2131231070;
			
			public const int ic_close_black_24dp = 2131231071;
			
			public const int ic_close_pink_24dp = 2131231072;
			
			public const int ic_close_red_24dp = 2131231073;
			
			public const int ic_errorstatus = 2131231074;
			
			public const int ic_incomplete = 2131231075;
			
			public const int ic_info = 2131231076;
			
			public const int ic_mtrl_chip_checked_black = 2131231077;
			
			public const int ic_mtrl_chip_checked_circle = 2131231078;
			
			public const int ic_mtrl_chip_close_circle = 2131231079;
			
			public const int ic_plus = 2131231080;
			
			public const int ic_red_x = 2131231081;
			
			public const int ic_stat_notify_dfu = 2131231082;
			
			public const int ic_success = 2131231083;
			
			public const int ic_successstatus = 2131231084;
			
			public const int ic_tooltip = 2131231085;
			
			public const int ic_user_snapshot = 2131231086;
			
			public const int ic_water = 2131231087;
			
			public const int id = 2131231090;
			
			public const int ie = 2131231091;
			
			public const int iid_autopay = 2131231092;
			
			public const int iid_connect = 2131231093;
			
			public const int iid_documents = 2131231094;
			
			public const int iid_help = 2131231095;
			
			public const int iid_make_a_payment = 2131231096;
			
			public const int iid_order_supplies = 2131231097;
			
			public const int iid_payment_history = 2131231098;
			
			public const int iid_product_photo = 2131231099;
			
			public const int iid_unlock_code = 2131231100;
			
			public const int il = 2131231101;
			
			public const int im = 2131231102;
			
			public const int @in = 2131231103;
			
			public const int incomplete_icon = 2131231104;
			
			public const int instruction_background = 2131231105;
			
			public const int iq = 2131231106;
			
			public const int ir = 2131231107;
			
			public const int @is = 2131231108;
			
			public const int it = 2131231109;
			
			public const int jcb_dark = 2131231110;
			
			public const int je = 2131231111;
			
			public const int jm = 2131231112;
			
			public const int jo = 2131231113;
			
			public const int jp = 2131231114;
			
			public const int ke = 2131231115;
			
			public const int kg = 2131231116;
			
			public const int kh = 2131231117;
			
			public const int km = 2131231118;
			
			public const int kn = 2131231119;
			
			public const int kp = 2131231120;
			
			public const int kr = 2131231121;
			
			public const int kw = 2131231122;
			
			public const int ky = 2131231123;
			
			public const int kz = 2131231124;
			
			public const int la = 2131231125;
			
			public const int LargeX = 2131231126;
			
			public const int layout_bg = 2131231127;
			
			public const int layout_bg_black = 2131231128;
			
			public const int lb = 2131231129;
			
			public const int lc = 2131231130;
			
			public const int li = 2131231131;
			
			public const int line = 2131231132;
			
			public const int list_item_divider = 2131231133;
			
			public const int lk = 2131231134;
			
			public const int locked_icon = 2131231135;
			
			public const int login_background = 2131231136;
			
			public const int lr = 2131231137;
			
			public const int lrom_icon_brac_w_circle = 2131231138;
			
			public const int lrom_icon_help_w_circle = 2131231139;
			
			public const int ls = 2131231140;
			
			public const int lt = 2131231141;
			
			public const int lu = 2131231142;
			
			public const int lv = 2131231143;
			
			public const int ly = 2131231144;
			
			public const int ma = 2131231145;
			
			public const int maestro_dark = 2131231146;
			
			public const int main_nav_add_button = 2131231147;
			
			public const int main_nav_back_button = 2131231148;
			
			public const int main_nav_close_page = 2131231149;
			
			public const int main_nav_sign_out_button = 2131231150;
			
			public const int mastercard_dark = 2131231151;
			
			public const int mc = 2131231152;
			
			public const int md = 2131231153;
			
			public const int mdtp_done_background_color = 2131231154;
			
			public const int mdtp_done_background_color_dark = 2131231155;
			
			public const int mdtp_material_button_background = 2131231156;
			
			public const int mdtp_material_button_selected = 2131231157;
			
			public const int me = 2131231158;
			
			public const int menu = 2131231159;
			
			public const int menu_button = 2131231160;
			
			public const int mg = 2131231161;
			
			public const int mk = 2131231162;
			
			public const int ml = 2131231163;
			
			public const int mm = 2131231164;
			
			public const int mn = 2131231165;
			
			public const int mo = 2131231166;
			
			public const int mr = 2131231167;
			
			public const int ms = 2131231168;
			
			public const int mt = 2131231169;
			
			public const int mtrl_snackbar_background = 2131231170;
			
			public const int mtrl_tabs_default_indicator = 2131231171;
			
			public const int mu = 2131231172;
			
			public const int mv = 2131231173;
			
			public const int mw = 2131231174;
			
			public const int mx = 2131231175;
			
			public const int my = 2131231176;
			
			public const int mz = 2131231177;
			
			public const int na = 2131231178;
			
			public const int navigation_empty_icon = 2131231179;
			
			public const int ne = 2131231180;
			
			public const int new_card_button = 2131231181;
			
			public const int ng = 2131231182;
			
			public const int ni = 2131231183;
			
			public const int nl = 2131231184;
			
			public const int no = 2131231185;
			
			public const int notification_action_background = 2131231186;
			
			public const int notification_bg = 2131231187;
			
			public const int notification_bg_low = 2131231188;
			
			public const int notification_bg_low_normal = 2131231189;
			
			public const int notification_bg_low_pressed = 2131231190;
			
			public const int notification_bg_normal = 2131231191;
			
			public const int notification_bg_normal_pressed = 2131231192;
			
			public const int notification_icon_background = 2131231193;
			
			public const int notification_stopcancel = 2131231194;
			
			public const int notification_template_icon_bg = 2131231195;
			
			public const int notification_template_icon_low_bg = 2131231196;
			
			public const int notification_tile_bg = 2131231197;
			
			public const int notify_panel_notification_icon_bg = 2131231198;
			
			public const int np = 2131231199;
			
			public const int nz = 2131231200;
			
			public const int om = 2131231201;
			
			public const int onboarding_docs_header = 2131231202;
			
			public const int one_with_circle = 2131231203;
			
			public const int other_contaminant = 2131231204;
			
			public const int pa = 2131231205;
			
			public const int paypal_dark = 2131231206;
			
			public const int pe = 2131231207;
			
			public const int permissions_button_selector = 2131231208;
			
			public const int pf = 2131231209;
			
			public const int pg = 2131231210;
			
			public const int ph = 2131231211;
			
			public const int pin_current = 2131231212;
			
			public const int pin_default = 2131231213;
			
			public const int pin_done = 2131231214;
			
			public const int pk = 2131231215;
			
			public const int pl = 2131231216;
			
			public const int plus_icon = 2131231217;
			
			public const int pr = 2131231218;
			
			public const int profile_billing = 2131231219;
			
			public const int profile_client_information_selected = 2131231220;
			
			public const int profile_client_information_unselected = 2131231221;
			
			public const int profile_communication_preferences_selected = 2131231222;
			
			public const int profile_communication_preferences_unselected = 2131231223;
			
			public const int profile_dob = 2131231224;
			
			public const int profile_drivers_license = 2131231225;
			
			public const int profile_email = 2131231226;
			
			public const int profile_language_preferences_selected = 2131231227;
			
			public const int profile_language_preferences_unselected = 2131231228;
			
			public const int profile_mailing_address_selected = 2131231229;
			
			public const int profile_mailing_address_unselected = 2131231230;
			
			public const int profile_nearest_relative_selected = 2131231231;
			
			public const int profile_nearest_relative_unselected = 2131231232;
			
			public const int profile_newsletter = 2131231233;
			
			public const int profile_phone = 2131231234;
			
			public const int profile_physical_address_selected = 2131231235;
			
			public const int profile_physical_address_unselected = 2131231236;
			
			public const int profile_special_offers = 2131231237;
			
			public const int profile_third_party_offers = 2131231238;
			
			public const int programs_page_active_programs = 2131231239;
			
			public const int programs_page_bare = 2131231240;
			
			public const int programs_page_breathcheck = 2131231241;
			
			public const int programs_page_iid = 2131231242;
			
			public const int programs_page_inactive_programs = 2131231243;
			
			public const int progress_background = 2131231244;
			
			public const int pt = 2131231245;
			
			public const int pw = 2131231246;
			
			public const int py = 2131231247;
			
			public const int qa = 2131231248;
			
			public const int radio_checked = 2131231249;
			
			public const int radio_unchecked = 2131231250;
			
			public const int recurring_payments = 2131231251;
			
			public const int red_border = 2131231252;
			
			public const int red_button = 2131231253;
			
			public const int ro = 2131231254;
			
			public const int rotate_left = 2131231255;
			
			public const int rotate_right = 2131231256;
			
			public const int round_button_states = 2131231257;
			
			public const int rounded_corners_background = 2131231258;
			
			public const int roundedbg = 2131231259;
			
			public const int roundedbgdark = 2131231260;
			
			public const int rs = 2131231261;
			
			public const int ru = 2131231262;
			
			public const int rw = 2131231263;
			
			public const int sa = 2131231264;
			
			public const int sb = 2131231265;
			
			public const int sc = 2131231266;
			
			public const int sd = 2131231267;
			
			public const int se = 2131231268;
			
			public const int selected_extension_option = 2131231269;
			
			public const int selected_row = 2131231270;
			
			public const int service_app_documents = 2131231271;
			
			public const int service_app_lease_agreement = 2131231272;
			
			public const int sg = 2131231273;
			
			public const int sh = 2131231274;
			
			public const int shadow = 2131231275;
			
			public const int shopping_cart = 2131231276;
			
			public const int show = 2131231277;
			
			public const int si = 2131231278;
			
			public const int sk = 2131231279;
			
			public const int sl = 2131231280;
			
			public const int sm = 2131231281;
			
			public const int evrilor_logo = 2131231282;
			
			public const int smartmobile_autopay = 2131231283;
			
			public const int smartmobile_connect = 2131231284;
			
			public const int smartmobile_documents = 2131231285;
			
			public const int smartmobile_help = 2131231286;
			
			public const int smartmobile_order_supplies = 2131231287;
			
			public const int smartmobile_payment_history = 2131231288;
			
			public const int smartmobile_product_photo = 2131231289;
			
			public const int sn = 2131231290;
			
			public const int so = 2131231291;
			
			public const int Spinner = 2131231292;
			
			public const int splash_screen = 2131231293;
			
			public const int sr = 2131231294;
			
			public const int st = 2131231295;
			
			public const int step_one_icon = 2131231296;
			
			public const int step_three_icon = 2131231297;
			
			public const int step_two_icon = 2131231298;
			
			public const int sv = 2131231299;
			
			public const int sy = 2131231300;
			
			public const int sz = 2131231301;
			
			public const int take_off_device = 2131231302;
			
			public const int tc = 2131231303;
			
			public const int td = 2131231304;
			
			public const int test_step_border = 2131231305;
			
			public const int tg = 2131231306;
			
			public const int th = 2131231307;
			
			public const int three_with_circle = 2131231308;
			
			public const int tj = 2131231309;
			
			public const int tl = 2131231310;
			
			public const int tm = 2131231311;
			
			public const int tn = 2131231312;
			
			public const int to = 2131231313;
			
			public const int tooltip_frame_dark = 2131231314;
			
			public const int tooltip_frame_light = 2131231315;
			
			public const int tr = 2131231316;
			
			public const int tt = 2131231317;
			
			public const int tw = 2131231318;
			
			public const int two_with_circle = 2131231319;
			
			public const int tz = 2131231320;
			
			public const int ua = 2131231321;
			
			public const int ua_iam_banner_pull_background = 2131231322;
			
			public const int ua_iam_dismiss_background = 2131231323;
			
			public const int ua_ic_close = 2131231324;
			
			public const int ua_ic_close_white = 2131231325;
			
			public const int ua_ic_image_placeholder = 2131231326;
			
			public const int ua_ic_notification_button_accept = 2131231327;
			
			public const int ua_ic_notification_button_add = 2131231328;
			
			public const int ua_ic_notification_button_book = 2131231329;
			
			public const int ua_ic_notification_button_cart = 2131231330;
			
			public const int ua_ic_notification_button_copy = 2131231331;
			
			public const int ua_ic_notification_button_decline = 2131231332;
			
			public const int ua_ic_notification_button_download = 2131231333;
			
			public const int ua_ic_notification_button_event = 2131231334;
			
			public const int ua_ic_notification_button_follow = 2131231335;
			
			public const int ua_ic_notification_button_happy = 2131231336;
			
			public const int ua_ic_notification_button_info = 2131231337;
			
			public const int ua_ic_notification_button_open_browser = 2131231338;
			
			public const int ua_ic_notification_button_remind = 2131231339;
			
			public const int ua_ic_notification_button_sad = 2131231340;
			
			public const int ua_ic_notification_button_save = 2131231341;
			
			public const int ua_ic_notification_button_search = 2131231342;
			
			public const int ua_ic_notification_button_send = 2131231343;
			
			public const int ua_ic_notification_button_share = 2131231344;
			
			public const int ua_ic_notification_button_thumbs_down = 2131231345;
			
			public const int ua_ic_notification_button_thumbs_up = 2131231346;
			
			public const int ua_ic_notification_button_unfollow = 2131231347;
			
			public const int ua_ic_elnonix_notification = 2131231348;
			
			public const int ua_item_mc_background = 2131231349;
			
			public const int ug = 2131231350;
			
			public const int uk = 2131231351;
			
			public const int unionpay_dark = 2131231352;
			
			public const int unknown = 2131231353;
			
			public const int unlock_code_step_1 = 2131231354;
			
			public const int unlock_code_step_2 = 2131231355;
			
			public const int unlock_code_step_3 = 2131231356;
			
			public const int unlocked_icon = 2131231357;
			
			public const int us = 2131231358;
			
			public const int uy = 2131231359;
			
			public const int uz = 2131231360;
			
			public const int vc = 2131231361;
			
			public const int ve = 2131231362;
			
			public const int vg = 2131231363;
			
			public const int visa_dark = 2131231364;
			
			public const int vn = 2131231365;
			
			public const int vu = 2131231366;
			
			public const int Warning = 2131231367;
			
			public const int wear_device = 2131231368;
			
			public const int website_info_locations = 2131231369;
			
			public const int website_support_lockout_code = 2131231370;
			
			public const int white_border_transparent = 2131231371;
			
			public const int ws = 2131231372;
			
			public const int ye = 2131231373;
			
			public const int yellow_border = 2131231374;
			
			public const int yellow_warning = 2131231375;
			
			public const int za = 2131231376;
			
			public const int zm = 2131231377;
			
			public const int zw = 2131231378;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
	}
}
#pragma warning restore 1591
