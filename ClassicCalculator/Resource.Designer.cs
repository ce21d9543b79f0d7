#pragma warning disable 1591

namespace ClassicCalculator
{
	public partial class Resource
	{

		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int abc_ab_share_pack_mtrl_alpha = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int abc_action_bar_item_background_material = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int abc_btn_borderless_material = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int abc_btn_check_material = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int abc_btn_check_to_on_mtrl_000 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int abc_btn_check_to_on_mtrl_015 = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int abc_btn_colored_material = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int abc_btn_default_mtrl_shape = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int abc_btn_radio_material = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int abc_btn_radio_to_on_mtrl_000 = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int abc_btn_radio_to_on_mtrl_015 = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int abc_btn_rating_star_off_mtrl_alpha = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int abc_btn_rating_star_on_mtrl_alpha = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int abc_cab_background_internal_bg = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int abc_cab_background_top_material = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int abc_cab_background_top_mtrl_alpha = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int abc_dialog_material_background_dark = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int abc_dialog_material_background_light = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int abc_edit_text_material = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int abc_ic_ab_back_mtrl_am_alpha = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int abc_ic_clear_mtrl_alpha = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int abc_ic_go_search_api_mtrl_alpha = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int abc_ic_menu_moreoverflow_mtrl_alpha = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int abc_ic_menu_share_mtrl_alpha = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int abc_ic_search_api_mtrl_alpha = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int abc_ic_voice_search_api_mtrl_alpha = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int abc_item_background_holo_dark = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int abc_item_background_holo_light = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int abc_list_divider_mtrl_alpha = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int abc_list_focused_holo = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int abc_list_longpressed_holo = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int abc_list_pressed_holo_dark = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int abc_list_pressed_holo_light = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int abc_list_selector_background_transition_holo_dark = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int abc_list_selector_background_transition_holo_light = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int abc_list_selector_disabled_holo_dark = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int abc_list_selector_disabled_holo_light = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int abc_list_selector_holo_dark = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int abc_list_selector_holo_light = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int abc_popup_background_mtrl_mult = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int abc_ratingbar_full_material = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int abc_spinner_mtrl_am_alpha = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int abc_spinner_textfield_background_material = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int abc_switch_thumb_material = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int abc_switch_track_mtrl_alpha = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int abc_tab_indicator_material = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int abc_tab_indicator_mtrl_alpha = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int abc_text_cursor_material = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int abc_textfield_activated_mtrl_alpha = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int abc_textfield_default_mtrl_alpha = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int abc_textfield_search_default_mtrl_alpha = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int abc_textfield_search_material = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int app_belroriaeye = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int back = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int background_m1 = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int background_m2 = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int background_m3 = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int background_m4 = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int background_m5 = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int background_m6 = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int background_m7 = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int cast_ic_notification_0 = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int cast_ic_notification_1 = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int cast_ic_notification_2 = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int cast_ic_notification_connecting = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int cast_ic_notification_on = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int common_full_open_on_phone = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int common_ic_googleplayservices = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int common_signin_btn_icon_dark = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int common_signin_btn_icon_disabled_dark = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int common_signin_btn_icon_disabled_focus_light = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int common_signin_btn_icon_disabled_light = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int common_signin_btn_icon_focus_dark = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int common_signin_btn_icon_focus_light = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int common_signin_btn_icon_light = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int common_signin_btn_icon_normal_dark = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int common_signin_btn_icon_normal_light = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int common_signin_btn_icon_pressed_dark = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int common_signin_btn_icon_pressed_light = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int common_signin_btn_text_dark = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int common_signin_btn_text_disabled_dark = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int common_signin_btn_text_disabled_focus_dark = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int common_signin_btn_text_disabled_focus_light = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int common_signin_btn_text_disabled_light = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int common_signin_btn_text_focus_dark = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int common_signin_btn_text_focus_light = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int common_signin_btn_text_light = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int common_signin_btn_text_normal_dark = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int common_signin_btn_text_normal_light = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int common_signin_btn_text_pressed_dark = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int common_signin_btn_text_pressed_light = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int counter_bg = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int drawer_title_shape = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int ic_action_event = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int ic_action_labels = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int ic_action_place = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int ic_action_settings = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int ic_action_share = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int ic_action_star = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int ic_action_user = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int ic_cast_dark = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int ic_cast_disabled_light = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int ic_cast_light = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int ic_cast_off_light = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int ic_cast_on_0_light = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int ic_cast_on_1_light = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int ic_cast_on_2_light = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int ic_cast_on_light = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int ic_drawer = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int ic_history = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int ic_launcher = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int ic_media_pause = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int ic_media_play = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int ic_media_route_disabled_mono_dark = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int ic_media_route_off_mono_dark = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int ic_media_route_on_0_mono_dark = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int ic_media_route_on_1_mono_dark = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int ic_media_route_on_2_mono_dark = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int ic_media_route_on_mono_dark = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int ic_pause_dark = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int ic_pause_light = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int ic_play_dark = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int ic_play_light = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int ic_plusone_medium_off_client = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int ic_plusone_small_off_client = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int ic_plusone_standard_off_client = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int ic_plusone_tall_off_client = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int ic_setting_dark = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int ic_setting_light = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int Icon = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int icon_applications = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int icon_calculator = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int icon_config = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int icon_email = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int icon_fullscreen = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int icon_money = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int icon_sound = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int icon_star = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int icon_unlock = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int icon_vibration = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int interrupt_off = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int interrupt_on = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int loading_background = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int mr_ic_cast_dark = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int mr_ic_cast_light = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int mr_ic_media_route_connecting_mono_dark = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int mr_ic_media_route_connecting_mono_light = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int mr_ic_media_route_mono_dark = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int mr_ic_media_route_mono_light = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int mr_ic_pause_dark = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int mr_ic_pause_light = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int mr_ic_play_dark = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int mr_ic_play_light = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int mr_ic_settings_dark = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public const int mr_ic_settings_light = 2130837668;
			
			// aapt resource value: 0x7f0200ae
			public const int notification_template_icon_bg = 2130837678;
			
			// aapt resource value: 0x7f0200a5
			public const int powered_by_google_dark = 2130837669;
			
			// aapt resource value: 0x7f0200a6
			public const int powered_by_google_light = 2130837670;
			
			// aapt resource value: 0x7f0200a7
			public const int selection_calculator_m1 = 2130837671;
			
			// aapt resource value: 0x7f0200a8
			public const int selection_calculator_m2 = 2130837672;
			
			// aapt resource value: 0x7f0200a9
			public const int selection_calculator_m3 = 2130837673;
			
			// aapt resource value: 0x7f0200aa
			public const int selection_calculator_m5 = 2130837674;
			
			// aapt resource value: 0x7f0200ab
			public const int selection_calculator_m6 = 2130837675;
			
			// aapt resource value: 0x7f0200ac
			public const int selection_calculator_m7 = 2130837676;
			
			// aapt resource value: 0x7f0200ad
			public const int settings_background = 2130837677;
			
			// aapt resource value: 0x7f0200af
			public const int ic_action_alert = 2130837679;
			
			// aapt resource value: 0x7f0200b0
			public const int ic_action_attachment = 2130837680;
			
			// aapt resource value: 0x7f0200b1
			public const int ic_action_cast = 2130837681;
			
			// aapt resource value: 0x7f0200b2
			public const int ic_action_chat = 2130837682;
			
			// aapt resource value: 0x7f0200b3
			public const int ic_action_new = 2130837683;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}

		public class Id
		{
			
			// aapt resource value: 0x7f07018b
			public const int action0 = 2131165579;
			
			// aapt resource value: 0x7f07005c
			public const int action_bar = 2131165276;
			
			// aapt resource value: 0x7f070001
			public const int action_bar_activity_content = 2131165185;
			
			// aapt resource value: 0x7f07005b
			public const int action_bar_container = 2131165275;
			
			// aapt resource value: 0x7f070057
			public const int action_bar_root = 2131165271;
			
			// aapt resource value: 0x7f070002
			public const int action_bar_spinner = 2131165186;
			
			// aapt resource value: 0x7f070040
			public const int action_bar_subtitle = 2131165248;
			
			// aapt resource value: 0x7f07003f
			public const int action_bar_title = 2131165247;
			
			// aapt resource value: 0x7f07005d
			public const int action_context_bar = 2131165277;
			
			// aapt resource value: 0x7f07018f
			public const int action_divider = 2131165583;
			
			// aapt resource value: 0x7f070003
			public const int action_menu_divider = 2131165187;
			
			// aapt resource value: 0x7f070004
			public const int action_menu_presenter = 2131165188;
			
			// aapt resource value: 0x7f070059
			public const int action_mode_bar = 2131165273;
			
			// aapt resource value: 0x7f070058
			public const int action_mode_bar_stub = 2131165272;
			
			// aapt resource value: 0x7f070041
			public const int action_mode_close_button = 2131165249;
			
			// aapt resource value: 0x7f0701a5
			public const int action_settings = 2131165605;
			
			// aapt resource value: 0x7f070042
			public const int activity_chooser_view_content = 2131165250;
			
			// aapt resource value: 0x7f07003d
			public const int adjust_height = 2131165245;
			
			// aapt resource value: 0x7f07003e
			public const int adjust_width = 2131165246;
			
			// aapt resource value: 0x7f07004c
			public const int alertTitle = 2131165260;
			
			// aapt resource value: 0x7f07001d
			public const int always = 2131165213;
			
			// aapt resource value: 0x7f070183
			public const int art = 2131165571;
			
			// aapt resource value: 0x7f070071
			public const int backgrd = 2131165297;
			
			// aapt resource value: 0x7f070076
			public const int background_m1 = 2131165302;
			
			// aapt resource value: 0x7f0700a8
			public const int background_m2 = 2131165352;
			
			// aapt resource value: 0x7f0700e2
			public const int background_m3 = 2131165410;
			
			// aapt resource value: 0x7f070104
			public const int background_m4 = 2131165444;
			
			// aapt resource value: 0x7f070126
			public const int background_m5 = 2131165478;
			
			// aapt resource value: 0x7f070144
			public const int background_m6 = 2131165508;
			
			// aapt resource value: 0x7f070161
			public const int background_m7 = 2131165537;
			
			// aapt resource value: 0x7f07019b
			public const int background_settings = 2131165595;
			
			// aapt resource value: 0x7f07001a
			public const int beginning = 2131165210;
			
			// aapt resource value: 0x7f07002c
			public const int book_now = 2131165228;
			
			// aapt resource value: 0x7f07019d
			public const int btnChkAllways = 2131165597;
			
			// aapt resource value: 0x7f07019e
			public const int btnChkKeyMarked = 2131165598;
			
			// aapt resource value: 0x7f0701a0
			public const int btnChkSound = 2131165600;
			
			// aapt resource value: 0x7f0701a1
			public const int btnChkVibrate = 2131165601;
			
			// aapt resource value: 0x7f070199
			public const int btnClearOperations = 2131165593;
			
			// aapt resource value: 0x7f070052
			public const int buttonPanel = 2131165266;
			
			// aapt resource value: 0x7f070188
			public const int buttons = 2131165576;
			
			// aapt resource value: 0x7f070029
			public const int buyButton = 2131165225;
			
			// aapt resource value: 0x7f07002d
			public const int buy_now = 2131165229;
			
			// aapt resource value: 0x7f07002e
			public const int buy_with = 2131165230;
			
			// aapt resource value: 0x7f07002f
			public const int buy_with_google = 2131165231;
			
			// aapt resource value: 0x7f070070
			public const int calculator_selection_gridview = 2131165296;
			
			// aapt resource value: 0x7f07018c
			public const int cancel_action = 2131165580;
			
			// aapt resource value: 0x7f07000a
			public const int cast_notification_id = 2131165194;
			
			// aapt resource value: 0x7f070054
			public const int checkbox = 2131165268;
			
			// aapt resource value: 0x7f070192
			public const int chronometer = 2131165586;
			
			// aapt resource value: 0x7f070033
			public const int classic = 2131165235;
			
			// aapt resource value: 0x7f07001e
			public const int collapseActionView = 2131165214;
			
			// aapt resource value: 0x7f07004d
			public const int contentPanel = 2131165261;
			
			// aapt resource value: 0x7f07019c
			public const int contentSettingsBanner = 2131165596;
			
			// aapt resource value: 0x7f07006c
			public const int content_frame = 2131165292;
			
			// aapt resource value: 0x7f070051
			public const int custom = 2131165265;
			
			// aapt resource value: 0x7f070050
			public const int customPanel = 2131165264;
			
			// aapt resource value: 0x7f07005a
			public const int decor_content_parent = 2131165274;
			
			// aapt resource value: 0x7f070045
			public const int default_activity_button = 2131165253;
			
			// aapt resource value: 0x7f070182
			public const int default_control_frame = 2131165570;
			
			// aapt resource value: 0x7f07000e
			public const int disableHome = 2131165198;
			
			// aapt resource value: 0x7f070189
			public const int disconnect = 2131165577;
			
			// aapt resource value: 0x7f070030
			public const int donate_with = 2131165232;
			
			// aapt resource value: 0x7f070031
			public const int donate_with_google = 2131165233;
			
			// aapt resource value: 0x7f07006b
			public const int drawer_layout = 2131165291;
			
			// aapt resource value: 0x7f07005e
			public const int edit_query = 2131165278;
			
			// aapt resource value: 0x7f07001b
			public const int end = 2131165211;
			
			// aapt resource value: 0x7f070197
			public const int end_padder = 2131165591;
			
			// aapt resource value: 0x7f070043
			public const int expand_activities_button = 2131165251;
			
			// aapt resource value: 0x7f070053
			public const int expanded_menu = 2131165267;
			
			// aapt resource value: 0x7f070034
			public const int google_wallet_classic = 2131165236;
			
			// aapt resource value: 0x7f070035
			public const int google_wallet_grayscale = 2131165237;
			
			// aapt resource value: 0x7f070036
			public const int google_wallet_monochrome = 2131165238;
			
			// aapt resource value: 0x7f070037
			public const int grayscale = 2131165239;
			
			// aapt resource value: 0x7f070023
			public const int holo_dark = 2131165219;
			
			// aapt resource value: 0x7f070024
			public const int holo_light = 2131165220;
			
			// aapt resource value: 0x7f070005
			public const int home = 2131165189;
			
			// aapt resource value: 0x7f07000f
			public const int homeAsUp = 2131165199;
			
			// aapt resource value: 0x7f07003a
			public const int hybrid = 2131165242;
			
			// aapt resource value: 0x7f070047
			public const int icon = 2131165255;
			
			// aapt resource value: 0x7f07001f
			public const int ifRoom = 2131165215;
			
			// aapt resource value: 0x7f070044
			public const int image = 2131165252;
			
			// aapt resource value: 0x7f07006f
			public const int img_app_1 = 2131165295;
			
			// aapt resource value: 0x7f070196
			public const int info = 2131165590;
			
			// aapt resource value: 0x7f070000
			public const int item_touch_helper_previous_elevation = 2131165184;
			
			// aapt resource value: 0x7f070072
			public const int layout_item_line_title = 2131165298;
			
			// aapt resource value: 0x7f070073
			public const int layout_item_menu_icon = 2131165299;
			
			// aapt resource value: 0x7f070074
			public const int layout_item_menu_title = 2131165300;
			
			// aapt resource value: 0x7f07019f
			public const int lblSound = 2131165599;
			
			// aapt resource value: 0x7f07006d
			public const int left_drawer = 2131165293;
			
			// aapt resource value: 0x7f070190
			public const int line1 = 2131165584;
			
			// aapt resource value: 0x7f070194
			public const int line3 = 2131165588;
			
			// aapt resource value: 0x7f070129
			public const int linearLayout1 = 2131165481;
			
			// aapt resource value: 0x7f0700b2
			public const int linearLayout2 = 2131165362;
			
			// aapt resource value: 0x7f0700bf
			public const int linearLayout4 = 2131165375;
			
			// aapt resource value: 0x7f07000b
			public const int listMode = 2131165195;
			
			// aapt resource value: 0x7f070046
			public const int list_item = 2131165254;
			
			// aapt resource value: 0x7f070032
			public const int logo_only = 2131165234;
			
			// aapt resource value: 0x7f0700a1
			public const int m1_btn0 = 2131165345;
			
			// aapt resource value: 0x7f07009c
			public const int m1_btn1 = 2131165340;
			
			// aapt resource value: 0x7f07009d
			public const int m1_btn2 = 2131165341;
			
			// aapt resource value: 0x7f07009e
			public const int m1_btn3 = 2131165342;
			
			// aapt resource value: 0x7f070097
			public const int m1_btn4 = 2131165335;
			
			// aapt resource value: 0x7f070098
			public const int m1_btn5 = 2131165336;
			
			// aapt resource value: 0x7f070099
			public const int m1_btn6 = 2131165337;
			
			// aapt resource value: 0x7f070092
			public const int m1_btn7 = 2131165330;
			
			// aapt resource value: 0x7f070093
			public const int m1_btn8 = 2131165331;
			
			// aapt resource value: 0x7f070094
			public const int m1_btn9 = 2131165332;
			
			// aapt resource value: 0x7f07008e
			public const int m1_btnAbreParentesis = 2131165326;
			
			// aapt resource value: 0x7f070096
			public const int m1_btnAc = 2131165334;
			
			// aapt resource value: 0x7f070086
			public const int m1_btnAporBdivC = 2131165318;
			
			// aapt resource value: 0x7f070095
			public const int m1_btnC = 2131165333;
			
			// aapt resource value: 0x7f07008f
			public const int m1_btnCierraParentesis = 2131165327;
			
			// aapt resource value: 0x7f0700a2
			public const int m1_btnComma = 2131165346;
			
			// aapt resource value: 0x7f07008a
			public const int m1_btnCos = 2131165322;
			
			// aapt resource value: 0x7f07009b
			public const int m1_btnDivide = 2131165339;
			
			// aapt resource value: 0x7f07008d
			public const int m1_btnEng = 2131165325;
			
			// aapt resource value: 0x7f0700a4
			public const int m1_btnEqual = 2131165348;
			
			// aapt resource value: 0x7f0700a3
			public const int m1_btnExp = 2131165347;
			
			// aapt resource value: 0x7f070087
			public const int m1_btnGrades = 2131165319;
			
			// aapt resource value: 0x7f070088
			public const int m1_btnHyp = 2131165320;
			
			// aapt resource value: 0x7f070084
			public const int m1_btnLn = 2131165316;
			
			// aapt resource value: 0x7f070083
			public const int m1_btnLog = 2131165315;
			
			// aapt resource value: 0x7f0700a5
			public const int m1_btnMPlus = 2131165349;
			
			// aapt resource value: 0x7f07008c
			public const int m1_btnMasMenos = 2131165324;
			
			// aapt resource value: 0x7f070090
			public const int m1_btnMin = 2131165328;
			
			// aapt resource value: 0x7f0700a0
			public const int m1_btnMinus = 2131165344;
			
			// aapt resource value: 0x7f070081
			public const int m1_btnMode = 2131165313;
			
			// aapt resource value: 0x7f070091
			public const int m1_btnMr = 2131165329;
			
			// aapt resource value: 0x7f07009a
			public const int m1_btnMultiply = 2131165338;
			
			// aapt resource value: 0x7f070085
			public const int m1_btnOff = 2131165317;
			
			// aapt resource value: 0x7f07009f
			public const int m1_btnPlus = 2131165343;
			
			// aapt resource value: 0x7f070080
			public const int m1_btnShift = 2131165312;
			
			// aapt resource value: 0x7f070089
			public const int m1_btnSin = 2131165321;
			
			// aapt resource value: 0x7f070082
			public const int m1_btnSqrt = 2131165314;
			
			// aapt resource value: 0x7f07008b
			public const int m1_btnTan = 2131165323;
			
			// aapt resource value: 0x7f070075
			public const int m1_content = 2131165301;
			
			// aapt resource value: 0x7f07007f
			public const int m1_lblExp = 2131165311;
			
			// aapt resource value: 0x7f0700a6
			public const int m1_lblFullVersion = 2131165350;
			
			// aapt resource value: 0x7f070079
			public const int m1_lblMemory = 2131165305;
			
			// aapt resource value: 0x7f070078
			public const int m1_lblMode = 2131165304;
			
			// aapt resource value: 0x7f07007a
			public const int m1_lblModeDeg = 2131165306;
			
			// aapt resource value: 0x7f07007c
			public const int m1_lblModeGra = 2131165308;
			
			// aapt resource value: 0x7f07007b
			public const int m1_lblModeRad = 2131165307;
			
			// aapt resource value: 0x7f07007d
			public const int m1_lblModeSd = 2131165309;
			
			// aapt resource value: 0x7f070077
			public const int m1_lblShift = 2131165303;
			
			// aapt resource value: 0x7f07007e
			public const int m1_pantalla = 2131165310;
			
			// aapt resource value: 0x7f0700db
			public const int m2_btn0 = 2131165403;
			
			// aapt resource value: 0x7f0700d6
			public const int m2_btn1 = 2131165398;
			
			// aapt resource value: 0x7f0700d7
			public const int m2_btn2 = 2131165399;
			
			// aapt resource value: 0x7f0700d8
			public const int m2_btn3 = 2131165400;
			
			// aapt resource value: 0x7f0700d1
			public const int m2_btn4 = 2131165393;
			
			// aapt resource value: 0x7f0700d2
			public const int m2_btn5 = 2131165394;
			
			// aapt resource value: 0x7f0700d3
			public const int m2_btn6 = 2131165395;
			
			// aapt resource value: 0x7f0700cc
			public const int m2_btn7 = 2131165388;
			
			// aapt resource value: 0x7f0700cd
			public const int m2_btn8 = 2131165389;
			
			// aapt resource value: 0x7f0700ce
			public const int m2_btn9 = 2131165390;
			
			// aapt resource value: 0x7f0700c8
			public const int m2_btnAbreParentesis = 2131165384;
			
			// aapt resource value: 0x7f0700d0
			public const int m2_btnAc = 2131165392;
			
			// aapt resource value: 0x7f0700c0
			public const int m2_btnAporBdivC = 2131165376;
			
			// aapt resource value: 0x7f0700cf
			public const int m2_btnC = 2131165391;
			
			// aapt resource value: 0x7f0700c9
			public const int m2_btnCierraParentesis = 2131165385;
			
			// aapt resource value: 0x7f0700dc
			public const int m2_btnComma = 2131165404;
			
			// aapt resource value: 0x7f0700c4
			public const int m2_btnCos = 2131165380;
			
			// aapt resource value: 0x7f0700c7
			public const int m2_btnDel = 2131165383;
			
			// aapt resource value: 0x7f0700d5
			public const int m2_btnDivide = 2131165397;
			
			// aapt resource value: 0x7f0700b5
			public const int m2_btnEng = 2131165365;
			
			// aapt resource value: 0x7f0700b6
			public const int m2_btnEngFlecha = 2131165366;
			
			// aapt resource value: 0x7f0700de
			public const int m2_btnEqual = 2131165406;
			
			// aapt resource value: 0x7f0700dd
			public const int m2_btnExp = 2131165405;
			
			// aapt resource value: 0x7f0700c1
			public const int m2_btnGrades = 2131165377;
			
			// aapt resource value: 0x7f0700c2
			public const int m2_btnHyp = 2131165378;
			
			// aapt resource value: 0x7f0700b4
			public const int m2_btnKout = 2131165364;
			
			// aapt resource value: 0x7f0700bd
			public const int m2_btnLn = 2131165373;
			
			// aapt resource value: 0x7f0700bc
			public const int m2_btnLog = 2131165372;
			
			// aapt resource value: 0x7f0700df
			public const int m2_btnMPlus = 2131165407;
			
			// aapt resource value: 0x7f0700c6
			public const int m2_btnMasMenos = 2131165382;
			
			// aapt resource value: 0x7f0700ca
			public const int m2_btnMin = 2131165386;
			
			// aapt resource value: 0x7f0700da
			public const int m2_btnMinus = 2131165402;
			
			// aapt resource value: 0x7f0700b7
			public const int m2_btnMode = 2131165367;
			
			// aapt resource value: 0x7f0700cb
			public const int m2_btnMr = 2131165387;
			
			// aapt resource value: 0x7f0700d4
			public const int m2_btnMultiply = 2131165396;
			
			// aapt resource value: 0x7f0700b8
			public const int m2_btnOff = 2131165368;
			
			// aapt resource value: 0x7f0700d9
			public const int m2_btnPlus = 2131165401;
			
			// aapt resource value: 0x7f0700b3
			public const int m2_btnShift = 2131165363;
			
			// aapt resource value: 0x7f0700c3
			public const int m2_btnSin = 2131165379;
			
			// aapt resource value: 0x7f0700ba
			public const int m2_btnSqrt = 2131165370;
			
			// aapt resource value: 0x7f0700c5
			public const int m2_btnTan = 2131165381;
			
			// aapt resource value: 0x7f0700b9
			public const int m2_btnUnoDivX = 2131165369;
			
			// aapt resource value: 0x7f0700bb
			public const int m2_btnXeleTwo = 2131165371;
			
			// aapt resource value: 0x7f0700be
			public const int m2_btnXeleY = 2131165374;
			
			// aapt resource value: 0x7f0700a7
			public const int m2_content = 2131165351;
			
			// aapt resource value: 0x7f0700aa
			public const int m2_lblExp = 2131165354;
			
			// aapt resource value: 0x7f0700e0
			public const int m2_lblFullVersion = 2131165408;
			
			// aapt resource value: 0x7f0700ad
			public const int m2_lblMemory = 2131165357;
			
			// aapt resource value: 0x7f0700ac
			public const int m2_lblMode = 2131165356;
			
			// aapt resource value: 0x7f0700ae
			public const int m2_lblModeDeg = 2131165358;
			
			// aapt resource value: 0x7f0700b0
			public const int m2_lblModeGra = 2131165360;
			
			// aapt resource value: 0x7f0700af
			public const int m2_lblModeRad = 2131165359;
			
			// aapt resource value: 0x7f0700b1
			public const int m2_lblModeSd = 2131165361;
			
			// aapt resource value: 0x7f0700ab
			public const int m2_lblShift = 2131165355;
			
			// aapt resource value: 0x7f0700a9
			public const int m2_pantalla = 2131165353;
			
			// aapt resource value: 0x7f0700fe
			public const int m3_btn0 = 2131165438;
			
			// aapt resource value: 0x7f0700fa
			public const int m3_btn1 = 2131165434;
			
			// aapt resource value: 0x7f0700fb
			public const int m3_btn2 = 2131165435;
			
			// aapt resource value: 0x7f0700fc
			public const int m3_btn3 = 2131165436;
			
			// aapt resource value: 0x7f0700f5
			public const int m3_btn4 = 2131165429;
			
			// aapt resource value: 0x7f0700f6
			public const int m3_btn5 = 2131165430;
			
			// aapt resource value: 0x7f0700f7
			public const int m3_btn6 = 2131165431;
			
			// aapt resource value: 0x7f0700f0
			public const int m3_btn7 = 2131165424;
			
			// aapt resource value: 0x7f0700f1
			public const int m3_btn8 = 2131165425;
			
			// aapt resource value: 0x7f0700f2
			public const int m3_btn9 = 2131165426;
			
			// aapt resource value: 0x7f0700fd
			public const int m3_btnAC = 2131165437;
			
			// aapt resource value: 0x7f0700f9
			public const int m3_btnC = 2131165433;
			
			// aapt resource value: 0x7f0700ff
			public const int m3_btnComma = 2131165439;
			
			// aapt resource value: 0x7f0700f4
			public const int m3_btnDelete = 2131165428;
			
			// aapt resource value: 0x7f0700ee
			public const int m3_btnDivide = 2131165422;
			
			// aapt resource value: 0x7f070100
			public const int m3_btnEqual = 2131165440;
			
			// aapt resource value: 0x7f0700e5
			public const int m3_btnHms = 2131165413;
			
			// aapt resource value: 0x7f0700ec
			public const int m3_btnMMinus = 2131165420;
			
			// aapt resource value: 0x7f0700ed
			public const int m3_btnMPlus = 2131165421;
			
			// aapt resource value: 0x7f0700ea
			public const int m3_btnMc = 2131165418;
			
			// aapt resource value: 0x7f0700f8
			public const int m3_btnMinus = 2131165432;
			
			// aapt resource value: 0x7f0700eb
			public const int m3_btnMr = 2131165419;
			
			// aapt resource value: 0x7f0700f3
			public const int m3_btnMultiply = 2131165427;
			
			// aapt resource value: 0x7f0700e7
			public const int m3_btnPercent = 2131165415;
			
			// aapt resource value: 0x7f070101
			public const int m3_btnPlus = 2131165441;
			
			// aapt resource value: 0x7f0700ef
			public const int m3_btnPlusMinus = 2131165423;
			
			// aapt resource value: 0x7f0700e6
			public const int m3_btnSqrt = 2131165414;
			
			// aapt resource value: 0x7f0700e8
			public const int m3_btnTaxMinus = 2131165416;
			
			// aapt resource value: 0x7f0700e9
			public const int m3_btnTaxPlus = 2131165417;
			
			// aapt resource value: 0x7f0700e1
			public const int m3_content = 2131165409;
			
			// aapt resource value: 0x7f070102
			public const int m3_lblFullVersion = 2131165442;
			
			// aapt resource value: 0x7f0700e3
			public const int m3_lblMemory = 2131165411;
			
			// aapt resource value: 0x7f0700e4
			public const int m3_pantalla = 2131165412;
			
			// aapt resource value: 0x7f070120
			public const int m4_btn0 = 2131165472;
			
			// aapt resource value: 0x7f07011c
			public const int m4_btn1 = 2131165468;
			
			// aapt resource value: 0x7f07011d
			public const int m4_btn2 = 2131165469;
			
			// aapt resource value: 0x7f07011e
			public const int m4_btn3 = 2131165470;
			
			// aapt resource value: 0x7f070117
			public const int m4_btn4 = 2131165463;
			
			// aapt resource value: 0x7f070118
			public const int m4_btn5 = 2131165464;
			
			// aapt resource value: 0x7f070119
			public const int m4_btn6 = 2131165465;
			
			// aapt resource value: 0x7f070112
			public const int m4_btn7 = 2131165458;
			
			// aapt resource value: 0x7f070113
			public const int m4_btn8 = 2131165459;
			
			// aapt resource value: 0x7f070114
			public const int m4_btn9 = 2131165460;
			
			// aapt resource value: 0x7f07011f
			public const int m4_btnAC = 2131165471;
			
			// aapt resource value: 0x7f07011b
			public const int m4_btnC = 2131165467;
			
			// aapt resource value: 0x7f070121
			public const int m4_btnComma = 2131165473;
			
			// aapt resource value: 0x7f070116
			public const int m4_btnDelete = 2131165462;
			
			// aapt resource value: 0x7f070110
			public const int m4_btnDivide = 2131165456;
			
			// aapt resource value: 0x7f070122
			public const int m4_btnEqual = 2131165474;
			
			// aapt resource value: 0x7f070107
			public const int m4_btnHms = 2131165447;
			
			// aapt resource value: 0x7f07010e
			public const int m4_btnMMinus = 2131165454;
			
			// aapt resource value: 0x7f07010f
			public const int m4_btnMPlus = 2131165455;
			
			// aapt resource value: 0x7f07010c
			public const int m4_btnMc = 2131165452;
			
			// aapt resource value: 0x7f07011a
			public const int m4_btnMinus = 2131165466;
			
			// aapt resource value: 0x7f07010d
			public const int m4_btnMr = 2131165453;
			
			// aapt resource value: 0x7f070115
			public const int m4_btnMultiply = 2131165461;
			
			// aapt resource value: 0x7f070109
			public const int m4_btnPercent = 2131165449;
			
			// aapt resource value: 0x7f070123
			public const int m4_btnPlus = 2131165475;
			
			// aapt resource value: 0x7f070111
			public const int m4_btnPlusMinus = 2131165457;
			
			// aapt resource value: 0x7f070108
			public const int m4_btnSqrt = 2131165448;
			
			// aapt resource value: 0x7f07010a
			public const int m4_btnTaxMinus = 2131165450;
			
			// aapt resource value: 0x7f07010b
			public const int m4_btnTaxPlus = 2131165451;
			
			// aapt resource value: 0x7f070103
			public const int m4_content = 2131165443;
			
			// aapt resource value: 0x7f070124
			public const int m4_lblFullVersion = 2131165476;
			
			// aapt resource value: 0x7f070105
			public const int m4_lblMemory = 2131165445;
			
			// aapt resource value: 0x7f070106
			public const int m4_pantalla = 2131165446;
			
			// aapt resource value: 0x7f07013c
			public const int m5_btn0 = 2131165500;
			
			// aapt resource value: 0x7f070139
			public const int m5_btn1 = 2131165497;
			
			// aapt resource value: 0x7f07013a
			public const int m5_btn2 = 2131165498;
			
			// aapt resource value: 0x7f07013b
			public const int m5_btn3 = 2131165499;
			
			// aapt resource value: 0x7f070134
			public const int m5_btn4 = 2131165492;
			
			// aapt resource value: 0x7f070135
			public const int m5_btn5 = 2131165493;
			
			// aapt resource value: 0x7f070136
			public const int m5_btn6 = 2131165494;
			
			// aapt resource value: 0x7f07012f
			public const int m5_btn7 = 2131165487;
			
			// aapt resource value: 0x7f070130
			public const int m5_btn8 = 2131165488;
			
			// aapt resource value: 0x7f070131
			public const int m5_btn9 = 2131165489;
			
			// aapt resource value: 0x7f07012b
			public const int m5_btnC = 2131165483;
			
			// aapt resource value: 0x7f07012a
			public const int m5_btnCE = 2131165482;
			
			// aapt resource value: 0x7f07013d
			public const int m5_btnComma = 2131165501;
			
			// aapt resource value: 0x7f070138
			public const int m5_btnDivide = 2131165496;
			
			// aapt resource value: 0x7f070141
			public const int m5_btnEqual = 2131165505;
			
			// aapt resource value: 0x7f07012d
			public const int m5_btnMMinus = 2131165485;
			
			// aapt resource value: 0x7f07012e
			public const int m5_btnMPlus = 2131165486;
			
			// aapt resource value: 0x7f070140
			public const int m5_btnMinus = 2131165504;
			
			// aapt resource value: 0x7f07012c
			public const int m5_btnMr = 2131165484;
			
			// aapt resource value: 0x7f070137
			public const int m5_btnMultiply = 2131165495;
			
			// aapt resource value: 0x7f070132
			public const int m5_btnPercentage = 2131165490;
			
			// aapt resource value: 0x7f07013f
			public const int m5_btnPlus = 2131165503;
			
			// aapt resource value: 0x7f07013e
			public const int m5_btnPlusMinus = 2131165502;
			
			// aapt resource value: 0x7f070133
			public const int m5_btnSqrt = 2131165491;
			
			// aapt resource value: 0x7f070125
			public const int m5_content = 2131165477;
			
			// aapt resource value: 0x7f070142
			public const int m5_lblFullVersion = 2131165506;
			
			// aapt resource value: 0x7f070127
			public const int m5_lblMemory = 2131165479;
			
			// aapt resource value: 0x7f070128
			public const int m5_pantalla = 2131165480;
			
			// aapt resource value: 0x7f07015b
			public const int m6_btn0 = 2131165531;
			
			// aapt resource value: 0x7f070157
			public const int m6_btn1 = 2131165527;
			
			// aapt resource value: 0x7f070158
			public const int m6_btn2 = 2131165528;
			
			// aapt resource value: 0x7f070159
			public const int m6_btn3 = 2131165529;
			
			// aapt resource value: 0x7f070153
			public const int m6_btn4 = 2131165523;
			
			// aapt resource value: 0x7f070154
			public const int m6_btn5 = 2131165524;
			
			// aapt resource value: 0x7f070155
			public const int m6_btn6 = 2131165525;
			
			// aapt resource value: 0x7f07014f
			public const int m6_btn7 = 2131165519;
			
			// aapt resource value: 0x7f070150
			public const int m6_btn8 = 2131165520;
			
			// aapt resource value: 0x7f070151
			public const int m6_btn9 = 2131165521;
			
			// aapt resource value: 0x7f07014e
			public const int m6_btnC = 2131165518;
			
			// aapt resource value: 0x7f07014a
			public const int m6_btnCE = 2131165514;
			
			// aapt resource value: 0x7f07015c
			public const int m6_btnComma = 2131165532;
			
			// aapt resource value: 0x7f070152
			public const int m6_btnDivide = 2131165522;
			
			// aapt resource value: 0x7f07015d
			public const int m6_btnEqual = 2131165533;
			
			// aapt resource value: 0x7f07014c
			public const int m6_btnMMinus = 2131165516;
			
			// aapt resource value: 0x7f07014d
			public const int m6_btnMPlus = 2131165517;
			
			// aapt resource value: 0x7f07015a
			public const int m6_btnMinus = 2131165530;
			
			// aapt resource value: 0x7f07014b
			public const int m6_btnMr = 2131165515;
			
			// aapt resource value: 0x7f070156
			public const int m6_btnMultiply = 2131165526;
			
			// aapt resource value: 0x7f070149
			public const int m6_btnOff = 2131165513;
			
			// aapt resource value: 0x7f070148
			public const int m6_btnPercent = 2131165512;
			
			// aapt resource value: 0x7f07015e
			public const int m6_btnPlus = 2131165534;
			
			// aapt resource value: 0x7f070147
			public const int m6_btnSqrt = 2131165511;
			
			// aapt resource value: 0x7f070143
			public const int m6_content = 2131165507;
			
			// aapt resource value: 0x7f07015f
			public const int m6_lblFullVersion = 2131165535;
			
			// aapt resource value: 0x7f070145
			public const int m6_lblMemory = 2131165509;
			
			// aapt resource value: 0x7f070146
			public const int m6_pantalla = 2131165510;
			
			// aapt resource value: 0x7f070178
			public const int m7_btn0 = 2131165560;
			
			// aapt resource value: 0x7f070174
			public const int m7_btn1 = 2131165556;
			
			// aapt resource value: 0x7f070175
			public const int m7_btn2 = 2131165557;
			
			// aapt resource value: 0x7f070176
			public const int m7_btn3 = 2131165558;
			
			// aapt resource value: 0x7f070170
			public const int m7_btn4 = 2131165552;
			
			// aapt resource value: 0x7f070171
			public const int m7_btn5 = 2131165553;
			
			// aapt resource value: 0x7f070172
			public const int m7_btn6 = 2131165554;
			
			// aapt resource value: 0x7f07016c
			public const int m7_btn7 = 2131165548;
			
			// aapt resource value: 0x7f07016d
			public const int m7_btn8 = 2131165549;
			
			// aapt resource value: 0x7f07016e
			public const int m7_btn9 = 2131165550;
			
			// aapt resource value: 0x7f070167
			public const int m7_btnAC = 2131165543;
			
			// aapt resource value: 0x7f07017a
			public const int m7_btnComma = 2131165562;
			
			// aapt resource value: 0x7f07016b
			public const int m7_btnDivide = 2131165547;
			
			// aapt resource value: 0x7f070179
			public const int m7_btnDobleCero = 2131165561;
			
			// aapt resource value: 0x7f07017b
			public const int m7_btnEqual = 2131165563;
			
			// aapt resource value: 0x7f07016a
			public const int m7_btnMMinus = 2131165546;
			
			// aapt resource value: 0x7f070169
			public const int m7_btnMPlus = 2131165545;
			
			// aapt resource value: 0x7f070173
			public const int m7_btnMinus = 2131165555;
			
			// aapt resource value: 0x7f070168
			public const int m7_btnMr = 2131165544;
			
			// aapt resource value: 0x7f07016f
			public const int m7_btnMultiply = 2131165551;
			
			// aapt resource value: 0x7f070166
			public const int m7_btnOff = 2131165542;
			
			// aapt resource value: 0x7f070165
			public const int m7_btnPercent = 2131165541;
			
			// aapt resource value: 0x7f070177
			public const int m7_btnPlus = 2131165559;
			
			// aapt resource value: 0x7f070164
			public const int m7_btnSqrt = 2131165540;
			
			// aapt resource value: 0x7f070160
			public const int m7_content = 2131165536;
			
			// aapt resource value: 0x7f07017c
			public const int m7_lblFullVersion = 2131165564;
			
			// aapt resource value: 0x7f070162
			public const int m7_lblMemory = 2131165538;
			
			// aapt resource value: 0x7f070163
			public const int m7_pantalla = 2131165539;
			
			// aapt resource value: 0x7f07002b
			public const int match_parent = 2131165227;
			
			// aapt resource value: 0x7f07018e
			public const int media_actions = 2131165582;
			
			// aapt resource value: 0x7f070181
			public const int media_route_control_frame = 2131165569;
			
			// aapt resource value: 0x7f07017d
			public const int media_route_list = 2131165565;
			
			// aapt resource value: 0x7f070186
			public const int media_route_volume_layout = 2131165574;
			
			// aapt resource value: 0x7f070187
			public const int media_route_volume_slider = 2131165575;
			
			// aapt resource value: 0x7f07001c
			public const int middle = 2131165212;
			
			// aapt resource value: 0x7f070038
			public const int monochrome = 2131165240;
			
			// aapt resource value: 0x7f070015
			public const int multiply = 2131165205;
			
			// aapt resource value: 0x7f070020
			public const int never = 2131165216;
			
			// aapt resource value: 0x7f070010
			public const int none = 2131165200;
			
			// aapt resource value: 0x7f07000c
			public const int normal = 2131165196;
			
			// aapt resource value: 0x7f070049
			public const int parentPanel = 2131165257;
			
			// aapt resource value: 0x7f070184
			public const int play_pause = 2131165572;
			
			// aapt resource value: 0x7f070025
			public const int production = 2131165221;
			
			// aapt resource value: 0x7f070006
			public const int progress_circular = 2131165190;
			
			// aapt resource value: 0x7f070007
			public const int progress_horizontal = 2131165191;
			
			// aapt resource value: 0x7f070056
			public const int radio = 2131165270;
			
			// aapt resource value: 0x7f07006e
			public const int right_drawer = 2131165294;
			
			// aapt resource value: 0x7f07017f
			public const int route_name = 2131165567;
			
			// aapt resource value: 0x7f070026
			public const int sandbox = 2131165222;
			
			// aapt resource value: 0x7f07003b
			public const int satellite = 2131165243;
			
			// aapt resource value: 0x7f070016
			public const int screen = 2131165206;
			
			// aapt resource value: 0x7f07004e
			public const int scrollView = 2131165262;
			
			// aapt resource value: 0x7f070060
			public const int search_badge = 2131165280;
			
			// aapt resource value: 0x7f07005f
			public const int search_bar = 2131165279;
			
			// aapt resource value: 0x7f070061
			public const int search_button = 2131165281;
			
			// aapt resource value: 0x7f070066
			public const int search_close_btn = 2131165286;
			
			// aapt resource value: 0x7f070062
			public const int search_edit_frame = 2131165282;
			
			// aapt resource value: 0x7f070068
			public const int search_go_btn = 2131165288;
			
			// aapt resource value: 0x7f070063
			public const int search_mag_icon = 2131165283;
			
			// aapt resource value: 0x7f070064
			public const int search_plate = 2131165284;
			
			// aapt resource value: 0x7f070065
			public const int search_src_text = 2131165285;
			
			// aapt resource value: 0x7f070069
			public const int search_voice_btn = 2131165289;
			
			// aapt resource value: 0x7f0701a4
			public const int seekFontSize = 2131165604;
			
			// aapt resource value: 0x7f0701a2
			public const int seekVibrationTime = 2131165602;
			
			// aapt resource value: 0x7f07006a
			public const int select_dialog_listview = 2131165290;
			
			// aapt resource value: 0x7f07002a
			public const int selectionDetails = 2131165226;
			
			// aapt resource value: 0x7f070180
			public const int settings = 2131165568;
			
			// aapt resource value: 0x7f07019a
			public const int settings_content = 2131165594;
			
			// aapt resource value: 0x7f070055
			public const int shortcut = 2131165269;
			
			// aapt resource value: 0x7f070011
			public const int showCustom = 2131165201;
			
			// aapt resource value: 0x7f070012
			public const int showHome = 2131165202;
			
			// aapt resource value: 0x7f070013
			public const int showTitle = 2131165203;
			
			// aapt resource value: 0x7f070039
			public const int slide = 2131165241;
			
			// aapt resource value: 0x7f070008
			public const int split_action_bar = 2131165192;
			
			// aapt resource value: 0x7f070017
			public const int src_atop = 2131165207;
			
			// aapt resource value: 0x7f070018
			public const int src_in = 2131165208;
			
			// aapt resource value: 0x7f070019
			public const int src_over = 2131165209;
			
			// aapt resource value: 0x7f07018d
			public const int status_bar_latest_event_content = 2131165581;
			
			// aapt resource value: 0x7f07018a
			public const int stop = 2131165578;
			
			// aapt resource value: 0x7f070027
			public const int strict_sandbox = 2131165223;
			
			// aapt resource value: 0x7f070067
			public const int submit_area = 2131165287;
			
			// aapt resource value: 0x7f070185
			public const int subtitle = 2131165573;
			
			// aapt resource value: 0x7f07000d
			public const int tabMode = 2131165197;
			
			// aapt resource value: 0x7f07003c
			public const int terrain = 2131165244;
			
			// aapt resource value: 0x7f070028
			public const int test = 2131165224;
			
			// aapt resource value: 0x7f070195
			public const int text = 2131165589;
			
			// aapt resource value: 0x7f070193
			public const int text2 = 2131165587;
			
			// aapt resource value: 0x7f07004f
			public const int textSpacerNoButtons = 2131165263;
			
			// aapt resource value: 0x7f0701a3
			public const int textView1 = 2131165603;
			
			// aapt resource value: 0x7f070198
			public const int textView2 = 2131165592;
			
			// aapt resource value: 0x7f070191
			public const int time = 2131165585;
			
			// aapt resource value: 0x7f070048
			public const int title = 2131165256;
			
			// aapt resource value: 0x7f07017e
			public const int title_bar = 2131165566;
			
			// aapt resource value: 0x7f07004b
			public const int title_template = 2131165259;
			
			// aapt resource value: 0x7f07004a
			public const int topPanel = 2131165258;
			
			// aapt resource value: 0x7f070009
			public const int up = 2131165193;
			
			// aapt resource value: 0x7f070014
			public const int useLogo = 2131165204;
			
			// aapt resource value: 0x7f070021
			public const int withText = 2131165217;
			
			// aapt resource value: 0x7f070022
			public const int wrap_content = 2131165218;
			
			// aapt resource value: 0x7f0701a6
			public const int FragmentLeft = 2131165606;
			
			// aapt resource value: 0x7f0701a7
			public const int FragmentRight = 2131165607;
			
			// aapt resource value: 0x7f0701a8
			public const int action_menu = 2131165608;
			
			// aapt resource value: 0x7f0701a9
			public const int btnHeaderSelected = 2131165609;
			
			// aapt resource value: 0x7f0701aa
			public const int description = 2131165610;
			
			// aapt resource value: 0x7f0701ab
			public const int iBtn_add_Icon = 2131165611;
			
			// aapt resource value: 0x7f0701ac
			public const int txt_add_Title = 2131165612;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Integer
		{
			
			// aapt resource value: 0x7f0b0001
			public const int abc_config_activityDefaultDur = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int abc_config_activityShortDur = 2131427330;
			
			// aapt resource value: 0x7f0b0000
			public const int abc_max_action_buttons = 2131427328;
			
			// aapt resource value: 0x7f0b0003
			public const int cancel_button_image_alpha = 2131427331;
			
			// aapt resource value: 0x7f0b0005
			public const int google_play_services_version = 2131427333;
			
			// aapt resource value: 0x7f0b0004
			public const int status_bar_notification_info_maxnum = 2131427332;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
		
		public class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int CustomizeListMenuAdd = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int CustomizeListMenuRowTimeline = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int FragmentMenu = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int FragmentMenuRightView = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int HeaderView = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int LayoutM1 = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int LayoutM2 = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int LayoutM3 = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int LayoutM4 = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int LayoutM5 = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int LayoutM6 = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int LayoutM7 = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int LoadingScreen = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int Settings = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int application_selection = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int calculator_selection = 2130903055;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Menu
		{
			
			// aapt resource value: 0x7f0c0000
			public const int main_screen_menu = 2131492864;
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f0a0000
			public const int InprogressContent = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public const int InprogressTitle = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int app_contextual_name = 2131361794;
			
			// aapt resource value: 0x7f0a0003
			public const int menu_option1 = 2131361795;
			
			// aapt resource value: 0x7f0a0004
			public const int menu_option2 = 2131361796;
			
			// aapt resource value: 0x7f0a0005
			public const int menu_option3 = 2131361797;
			
			// aapt resource value: 0x7f0a0006
			public const int menu_option4 = 2131361798;
			
			// aapt resource value: 0x7f0a0007
			public const int menu_option5 = 2131361799;
			
			// aapt resource value: 0x7f0a0008
			public const int menu_option6 = 2131361800;
			
			// aapt resource value: 0x7f0a0009
			public const int rate_dialogMessage = 2131361801;
			
			// aapt resource value: 0x7f0a000a
			public const int rate_dialogNo = 2131361802;
			
			// aapt resource value: 0x7f0a000b
			public const int rate_dialogTitle = 2131361803;
			
			// aapt resource value: 0x7f0a000c
			public const int rate_dialogYes = 2131361804;
			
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
