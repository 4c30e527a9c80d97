#pragma warning disable 1591

namespace JaltaTor.Droid
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		public class Color
		{
			// aapt resource value: 0x7f0c005b
			public const int abc_background_cache_hint_selector_material_dark = 2131492955;
			
			// aapt resource value: 0x7f0c005c
			public const int abc_background_cache_hint_selector_material_light = 2131492956;
			
			// aapt resource value: 0x7f0c005d
			public const int abc_btn_colored_borderless_text_material = 2131492957;
			
			// aapt resource value: 0x7f0c005e
			public const int abc_btn_colored_text_material = 2131492958;
			
			// aapt resource value: 0x7f0c005f
			public const int abc_color_highlight_material = 2131492959;
			
			// aapt resource value: 0x7f0c0060
			public const int abc_hint_foreground_material_dark = 2131492960;
			
			// aapt resource value: 0x7f0c0061
			public const int abc_hint_foreground_material_light = 2131492961;
			
			// aapt resource value: 0x7f0c0004
			public const int abc_input_method_navigation_guard = 2131492868;
			
			// aapt resource value: 0x7f0c0062
			public const int abc_primary_text_disable_only_material_dark = 2131492962;
			
			// aapt resource value: 0x7f0c0063
			public const int abc_primary_text_disable_only_material_light = 2131492963;
			
			// aapt resource value: 0x7f0c0064
			public const int abc_primary_text_material_dark = 2131492964;
			
			// aapt resource value: 0x7f0c0065
			public const int abc_primary_text_material_light = 2131492965;
			
			// aapt resource value: 0x7f0c0066
			public const int abc_search_url_text = 2131492966;
			
			// aapt resource value: 0x7f0c0005
			public const int abc_search_url_text_normal = 2131492869;
			
			// aapt resource value: 0x7f0c0006
			public const int abc_search_url_text_pressed = 2131492870;
			
			// aapt resource value: 0x7f0c0007
			public const int abc_search_url_text_selected = 2131492871;
			
			// aapt resource value: 0x7f0c0067
			public const int abc_secondary_text_material_dark = 2131492967;
			
			// aapt resource value: 0x7f0c0068
			public const int abc_secondary_text_material_light = 2131492968;
			
			// aapt resource value: 0x7f0c0069
			public const int abc_tint_btn_checkable = 2131492969;
			
			// aapt resource value: 0x7f0c006a
			public const int abc_tint_default = 2131492970;
			
			// aapt resource value: 0x7f0c006b
			public const int abc_tint_edittext = 2131492971;
			
			// aapt resource value: 0x7f0c006c
			public const int abc_tint_seek_thumb = 2131492972;
			
			// aapt resource value: 0x7f0c006d
			public const int abc_tint_spinner = 2131492973;
			
			// aapt resource value: 0x7f0c006e
			public const int abc_tint_switch_track = 2131492974;
			
			// aapt resource value: 0x7f0c0008
			public const int accent_material_dark = 2131492872;
			
			// aapt resource value: 0x7f0c0009
			public const int accent_material_light = 2131492873;
			
			// aapt resource value: 0x7f0c000a
			public const int background_floating_material_dark = 2131492874;
			
			// aapt resource value: 0x7f0c000b
			public const int background_floating_material_light = 2131492875;
			
			// aapt resource value: 0x7f0c000c
			public const int background_material_dark = 2131492876;
			
			// aapt resource value: 0x7f0c000d
			public const int background_material_light = 2131492877;
			
			// aapt resource value: 0x7f0c000e
			public const int bright_foreground_disabled_material_dark = 2131492878;
			
			// aapt resource value: 0x7f0c000f
			public const int bright_foreground_disabled_material_light = 2131492879;
			
			// aapt resource value: 0x7f0c0010
			public const int bright_foreground_inverse_material_dark = 2131492880;
			
			// aapt resource value: 0x7f0c0011
			public const int bright_foreground_inverse_material_light = 2131492881;
			
			// aapt resource value: 0x7f0c0012
			public const int bright_foreground_material_dark = 2131492882;
			
			// aapt resource value: 0x7f0c0013
			public const int bright_foreground_material_light = 2131492883;
			
			// aapt resource value: 0x7f0c0054
			public const int browser_actions_bg_grey = 2131492948;
			
			// aapt resource value: 0x7f0c0055
			public const int browser_actions_divider_color = 2131492949;
			
			// aapt resource value: 0x7f0c0056
			public const int browser_actions_text_color = 2131492950;
			
			// aapt resource value: 0x7f0c0057
			public const int browser_actions_title_color = 2131492951;
			
			// aapt resource value: 0x7f0c0014
			public const int button_material_dark = 2131492884;
			
			// aapt resource value: 0x7f0c0015
			public const int button_material_light = 2131492885;
			
			// aapt resource value: 0x7f0c0000
			public const int cardview_dark_background = 2131492864;
			
			// aapt resource value: 0x7f0c0001
			public const int cardview_light_background = 2131492865;
			
			// aapt resource value: 0x7f0c0002
			public const int cardview_shadow_end_color = 2131492866;
			
			// aapt resource value: 0x7f0c0003
			public const int cardview_shadow_start_color = 2131492867;
			
			// aapt resource value: 0x7f0c005a
			public const int colorAccent = 2131492954;
			
			// aapt resource value: 0x7f0c0041
			public const int design_bottom_navigation_shadow_color = 2131492929;
			
			// aapt resource value: 0x7f0c0042
			public const int design_default_color_primary = 2131492930;
			
			// aapt resource value: 0x7f0c0043
			public const int design_default_color_primary_dark = 2131492931;
			
			// aapt resource value: 0x7f0c006f
			public const int design_error = 2131492975;
			
			// aapt resource value: 0x7f0c0044
			public const int design_fab_shadow_end_color = 2131492932;
			
			// aapt resource value: 0x7f0c0045
			public const int design_fab_shadow_mid_color = 2131492933;
			
			// aapt resource value: 0x7f0c0046
			public const int design_fab_shadow_start_color = 2131492934;
			
			// aapt resource value: 0x7f0c0047
			public const int design_fab_stroke_end_inner_color = 2131492935;
			
			// aapt resource value: 0x7f0c0048
			public const int design_fab_stroke_end_outer_color = 2131492936;
			
			// aapt resource value: 0x7f0c0049
			public const int design_fab_stroke_top_inner_color = 2131492937;
			
			// aapt resource value: 0x7f0c004a
			public const int design_fab_stroke_top_outer_color = 2131492938;
			
			// aapt resource value: 0x7f0c004b
			public const int design_snackbar_background_color = 2131492939;
			
			// aapt resource value: 0x7f0c0070
			public const int design_tint_password_toggle = 2131492976;
			
			// aapt resource value: 0x7f0c0016
			public const int dim_foreground_disabled_material_dark = 2131492886;
			
			// aapt resource value: 0x7f0c0017
			public const int dim_foreground_disabled_material_light = 2131492887;
			
			// aapt resource value: 0x7f0c0018
			public const int dim_foreground_material_dark = 2131492888;
			
			// aapt resource value: 0x7f0c0019
			public const int dim_foreground_material_light = 2131492889;
			
			// aapt resource value: 0x7f0c001a
			public const int error_color_material_dark = 2131492890;
			
			// aapt resource value: 0x7f0c001b
			public const int error_color_material_light = 2131492891;
			
			// aapt resource value: 0x7f0c001c
			public const int foreground_material_dark = 2131492892;
			
			// aapt resource value: 0x7f0c001d
			public const int foreground_material_light = 2131492893;
			
			// aapt resource value: 0x7f0c001e
			public const int highlighted_text_material_dark = 2131492894;
			
			// aapt resource value: 0x7f0c001f
			public const int highlighted_text_material_light = 2131492895;
			
			// aapt resource value: 0x7f0c0020
			public const int material_blue_grey_800 = 2131492896;
			
			// aapt resource value: 0x7f0c0021
			public const int material_blue_grey_900 = 2131492897;
			
			// aapt resource value: 0x7f0c0022
			public const int material_blue_grey_950 = 2131492898;
			
			// aapt resource value: 0x7f0c0023
			public const int material_deep_teal_200 = 2131492899;
			
			// aapt resource value: 0x7f0c0024
			public const int material_deep_teal_500 = 2131492900;
			
			// aapt resource value: 0x7f0c0025
			public const int material_grey_100 = 2131492901;
			
			// aapt resource value: 0x7f0c0026
			public const int material_grey_300 = 2131492902;
			
			// aapt resource value: 0x7f0c0027
			public const int material_grey_50 = 2131492903;
			
			// aapt resource value: 0x7f0c0028
			public const int material_grey_600 = 2131492904;
			
			// aapt resource value: 0x7f0c0029
			public const int material_grey_800 = 2131492905;
			
			// aapt resource value: 0x7f0c002a
			public const int material_grey_850 = 2131492906;
			
			// aapt resource value: 0x7f0c002b
			public const int material_grey_900 = 2131492907;
			
			// aapt resource value: 0x7f0c0071
			public const int mtrl_bottom_nav_colored_item_tint = 2131492977;
			
			// aapt resource value: 0x7f0c0072
			public const int mtrl_bottom_nav_item_tint = 2131492978;
			
			// aapt resource value: 0x7f0c004c
			public const int mtrl_btn_bg_color_disabled = 2131492940;
			
			// aapt resource value: 0x7f0c0073
			public const int mtrl_btn_bg_color_selector = 2131492979;
			
			// aapt resource value: 0x7f0c0074
			public const int mtrl_btn_ripple_color = 2131492980;
			
			// aapt resource value: 0x7f0c0075
			public const int mtrl_btn_stroke_color_selector = 2131492981;
			
			// aapt resource value: 0x7f0c0076
			public const int mtrl_btn_text_btn_ripple_color = 2131492982;
			
			// aapt resource value: 0x7f0c004d
			public const int mtrl_btn_text_color_disabled = 2131492941;
			
			// aapt resource value: 0x7f0c0077
			public const int mtrl_btn_text_color_selector = 2131492983;
			
			// aapt resource value: 0x7f0c004e
			public const int mtrl_btn_transparent_bg_color = 2131492942;
			
			// aapt resource value: 0x7f0c0078
			public const int mtrl_chip_background_color = 2131492984;
			
			// aapt resource value: 0x7f0c0079
			public const int mtrl_chip_close_icon_tint = 2131492985;
			
			// aapt resource value: 0x7f0c007a
			public const int mtrl_chip_ripple_color = 2131492986;
			
			// aapt resource value: 0x7f0c007b
			public const int mtrl_chip_text_color = 2131492987;
			
			// aapt resource value: 0x7f0c007c
			public const int mtrl_fab_ripple_color = 2131492988;
			
			// aapt resource value: 0x7f0c004f
			public const int mtrl_scrim_color = 2131492943;
			
			// aapt resource value: 0x7f0c007d
			public const int mtrl_tabs_colored_ripple_color = 2131492989;
			
			// aapt resource value: 0x7f0c007e
			public const int mtrl_tabs_icon_color_selector = 2131492990;
			
			// aapt resource value: 0x7f0c007f
			public const int mtrl_tabs_icon_color_selector_colored = 2131492991;
			
			// aapt resource value: 0x7f0c0080
			public const int mtrl_tabs_legacy_text_color_selector = 2131492992;
			
			// aapt resource value: 0x7f0c0081
			public const int mtrl_tabs_ripple_color = 2131492993;
			
			// aapt resource value: 0x7f0c0082
			public const int mtrl_text_btn_text_color_selector = 2131492994;
			
			// aapt resource value: 0x7f0c0050
			public const int mtrl_textinput_default_box_stroke_color = 2131492944;
			
			// aapt resource value: 0x7f0c0051
			public const int mtrl_textinput_disabled_color = 2131492945;
			
			// aapt resource value: 0x7f0c0052
			public const int mtrl_textinput_filled_box_default_background_color = 2131492946;
			
			// aapt resource value: 0x7f0c0053
			public const int mtrl_textinput_hovered_box_stroke_color = 2131492947;
			
			// aapt resource value: 0x7f0c0058
			public const int notification_action_color_filter = 2131492952;
			
			// aapt resource value: 0x7f0c0059
			public const int notification_icon_bg_color = 2131492953;
			
			// aapt resource value: 0x7f0c0040
			public const int notification_material_background_media_default_color = 2131492928;
			
			// aapt resource value: 0x7f0c002c
			public const int primary_dark_material_dark = 2131492908;
			
			// aapt resource value: 0x7f0c002d
			public const int primary_dark_material_light = 2131492909;
			
			// aapt resource value: 0x7f0c002e
			public const int primary_material_dark = 2131492910;
			
			// aapt resource value: 0x7f0c002f
			public const int primary_material_light = 2131492911;
			
			// aapt resource value: 0x7f0c0030
			public const int primary_text_default_material_dark = 2131492912;
			
			// aapt resource value: 0x7f0c0031
			public const int primary_text_default_material_light = 2131492913;
			
			// aapt resource value: 0x7f0c0032
			public const int primary_text_disabled_material_dark = 2131492914;
			
			// aapt resource value: 0x7f0c0033
			public const int primary_text_disabled_material_light = 2131492915;
			
			// aapt resource value: 0x7f0c0034
			public const int ripple_material_dark = 2131492916;
			
			// aapt resource value: 0x7f0c0035
			public const int ripple_material_light = 2131492917;
			
			// aapt resource value: 0x7f0c0036
			public const int secondary_text_default_material_dark = 2131492918;
			
			// aapt resource value: 0x7f0c0037
			public const int secondary_text_default_material_light = 2131492919;
			
			// aapt resource value: 0x7f0c0038
			public const int secondary_text_disabled_material_dark = 2131492920;
			
			// aapt resource value: 0x7f0c0039
			public const int secondary_text_disabled_material_light = 2131492921;
			
			// aapt resource value: 0x7f0c003a
			public const int switch_thumb_disabled_material_dark = 2131492922;
			
			// aapt resource value: 0x7f0c003b
			public const int switch_thumb_disabled_material_light = 2131492923;
			
			// aapt resource value: 0x7f0c0083
			public const int switch_thumb_material_dark = 2131492995;
			
			// aapt resource value: 0x7f0c0084
			public const int switch_thumb_material_light = 2131492996;
			
			// aapt resource value: 0x7f0c003c
			public const int switch_thumb_normal_material_dark = 2131492924;
			
			// aapt resource value: 0x7f0c003d
			public const int switch_thumb_normal_material_light = 2131492925;
			
			// aapt resource value: 0x7f0c003e
			public const int tooltip_background_dark = 2131492926;
			
			// aapt resource value: 0x7f0c003f
			public const int tooltip_background_light = 2131492927;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Dimension
		{
			// aapt resource value: 0x7f0a0014
			public const int abc_action_bar_content_inset_material = 2131361812;
			
			// aapt resource value: 0x7f0a0015
			public const int abc_action_bar_content_inset_with_nav = 2131361813;
			
			// aapt resource value: 0x7f0a000a
			public const int abc_action_bar_default_height_material = 2131361802;
			
			// aapt resource value: 0x7f0a0016
			public const int abc_action_bar_default_padding_end_material = 2131361814;
			
			// aapt resource value: 0x7f0a0017
			public const int abc_action_bar_default_padding_start_material = 2131361815;
			
			// aapt resource value: 0x7f0a0019
			public const int abc_action_bar_elevation_material = 2131361817;
			
			// aapt resource value: 0x7f0a001a
			public const int abc_action_bar_icon_vertical_padding_material = 2131361818;
			
			// aapt resource value: 0x7f0a001b
			public const int abc_action_bar_overflow_padding_end_material = 2131361819;
			
			// aapt resource value: 0x7f0a001c
			public const int abc_action_bar_overflow_padding_start_material = 2131361820;
			
			// aapt resource value: 0x7f0a001d
			public const int abc_action_bar_stacked_max_height = 2131361821;
			
			// aapt resource value: 0x7f0a001e
			public const int abc_action_bar_stacked_tab_max_width = 2131361822;
			
			// aapt resource value: 0x7f0a001f
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131361823;
			
			// aapt resource value: 0x7f0a0020
			public const int abc_action_bar_subtitle_top_margin_material = 2131361824;
			
			// aapt resource value: 0x7f0a0021
			public const int abc_action_button_min_height_material = 2131361825;
			
			// aapt resource value: 0x7f0a0022
			public const int abc_action_button_min_width_material = 2131361826;
			
			// aapt resource value: 0x7f0a0023
			public const int abc_action_button_min_width_overflow_material = 2131361827;
			
			// aapt resource value: 0x7f0a0009
			public const int abc_alert_dialog_button_bar_height = 2131361801;
			
			// aapt resource value: 0x7f0a0024
			public const int abc_alert_dialog_button_dimen = 2131361828;
			
			// aapt resource value: 0x7f0a0025
			public const int abc_button_inset_horizontal_material = 2131361829;
			
			// aapt resource value: 0x7f0a0026
			public const int abc_button_inset_vertical_material = 2131361830;
			
			// aapt resource value: 0x7f0a0027
			public const int abc_button_padding_horizontal_material = 2131361831;
			
			// aapt resource value: 0x7f0a0028
			public const int abc_button_padding_vertical_material = 2131361832;
			
			// aapt resource value: 0x7f0a0029
			public const int abc_cascading_menus_min_smallest_width = 2131361833;
			
			// aapt resource value: 0x7f0a000d
			public const int abc_config_prefDialogWidth = 2131361805;
			
			// aapt resource value: 0x7f0a002a
			public const int abc_control_corner_material = 2131361834;
			
			// aapt resource value: 0x7f0a002b
			public const int abc_control_inset_material = 2131361835;
			
			// aapt resource value: 0x7f0a002c
			public const int abc_control_padding_material = 2131361836;
			
			// aapt resource value: 0x7f0a002d
			public const int abc_dialog_corner_radius_material = 2131361837;
			
			// aapt resource value: 0x7f0a000e
			public const int abc_dialog_fixed_height_major = 2131361806;
			
			// aapt resource value: 0x7f0a000f
			public const int abc_dialog_fixed_height_minor = 2131361807;
			
			// aapt resource value: 0x7f0a0010
			public const int abc_dialog_fixed_width_major = 2131361808;
			
			// aapt resource value: 0x7f0a0011
			public const int abc_dialog_fixed_width_minor = 2131361809;
			
			// aapt resource value: 0x7f0a002e
			public const int abc_dialog_list_padding_bottom_no_buttons = 2131361838;
			
			// aapt resource value: 0x7f0a002f
			public const int abc_dialog_list_padding_top_no_title = 2131361839;
			
			// aapt resource value: 0x7f0a0012
			public const int abc_dialog_min_width_major = 2131361810;
			
			// aapt resource value: 0x7f0a0013
			public const int abc_dialog_min_width_minor = 2131361811;
			
			// aapt resource value: 0x7f0a0030
			public const int abc_dialog_padding_material = 2131361840;
			
			// aapt resource value: 0x7f0a0031
			public const int abc_dialog_padding_top_material = 2131361841;
			
			// aapt resource value: 0x7f0a0032
			public const int abc_dialog_title_divider_material = 2131361842;
			
			// aapt resource value: 0x7f0a0033
			public const int abc_disabled_alpha_material_dark = 2131361843;
			
			// aapt resource value: 0x7f0a0034
			public const int abc_disabled_alpha_material_light = 2131361844;
			
			// aapt resource value: 0x7f0a0035
			public const int abc_dropdownitem_icon_width = 2131361845;
			
			// aapt resource value: 0x7f0a0036
			public const int abc_dropdownitem_text_padding_left = 2131361846;
			
			// aapt resource value: 0x7f0a0037
			public const int abc_dropdownitem_text_padding_right = 2131361847;
			
			// aapt resource value: 0x7f0a0038
			public const int abc_edit_text_inset_bottom_material = 2131361848;
			
			// aapt resource value: 0x7f0a0039
			public const int abc_edit_text_inset_horizontal_material = 2131361849;
			
			// aapt resource value: 0x7f0a003a
			public const int abc_edit_text_inset_top_material = 2131361850;
			
			// aapt resource value: 0x7f0a003b
			public const int abc_floating_window_z = 2131361851;
			
			// aapt resource value: 0x7f0a003c
			public const int abc_list_item_padding_horizontal_material = 2131361852;
			
			// aapt resource value: 0x7f0a003d
			public const int abc_panel_menu_list_width = 2131361853;
			
			// aapt resource value: 0x7f0a003e
			public const int abc_progress_bar_height_material = 2131361854;
			
			// aapt resource value: 0x7f0a003f
			public const int abc_search_view_preferred_height = 2131361855;
			
			// aapt resource value: 0x7f0a0040
			public const int abc_search_view_preferred_width = 2131361856;
			
			// aapt resource value: 0x7f0a0041
			public const int abc_seekbar_track_background_height_material = 2131361857;
			
			// aapt resource value: 0x7f0a0042
			public const int abc_seekbar_track_progress_height_material = 2131361858;
			
			// aapt resource value: 0x7f0a0043
			public const int abc_select_dialog_padding_start_material = 2131361859;
			
			// aapt resource value: 0x7f0a0018
			public const int abc_switch_padding = 2131361816;
			
			// aapt resource value: 0x7f0a0044
			public const int abc_text_size_body_1_material = 2131361860;
			
			// aapt resource value: 0x7f0a0045
			public const int abc_text_size_body_2_material = 2131361861;
			
			// aapt resource value: 0x7f0a0046
			public const int abc_text_size_button_material = 2131361862;
			
			// aapt resource value: 0x7f0a0047
			public const int abc_text_size_caption_material = 2131361863;
			
			// aapt resource value: 0x7f0a0048
			public const int abc_text_size_display_1_material = 2131361864;
			
			// aapt resource value: 0x7f0a0049
			public const int abc_text_size_display_2_material = 2131361865;
			
			// aapt resource value: 0x7f0a004a
			public const int abc_text_size_display_3_material = 2131361866;
			
			// aapt resource value: 0x7f0a004b
			public const int abc_text_size_display_4_material = 2131361867;
			
			// aapt resource value: 0x7f0a004c
			public const int abc_text_size_headline_material = 2131361868;
			
			// aapt resource value: 0x7f0a004d
			public const int abc_text_size_large_material = 2131361869;
			
			// aapt resource value: 0x7f0a004e
			public const int abc_text_size_medium_material = 2131361870;
			
			// aapt resource value: 0x7f0a004f
			public const int abc_text_size_menu_header_material = 2131361871;
			
			// aapt resource value: 0x7f0a0050
			public const int abc_text_size_menu_material = 2131361872;
			
			// aapt resource value: 0x7f0a0051
			public const int abc_text_size_small_material = 2131361873;
			
			// aapt resource value: 0x7f0a0052
			public const int abc_text_size_subhead_material = 2131361874;
			
			// aapt resource value: 0x7f0a000b
			public const int abc_text_size_subtitle_material_toolbar = 2131361803;
			
			// aapt resource value: 0x7f0a0053
			public const int abc_text_size_title_material = 2131361875;
			
			// aapt resource value: 0x7f0a000c
			public const int abc_text_size_title_material_toolbar = 2131361804;
			
			// aapt resource value: 0x7f0a00c5
			public const int browser_actions_context_menu_max_width = 2131361989;
			
			// aapt resource value: 0x7f0a00c6
			public const int browser_actions_context_menu_min_padding = 2131361990;
			
			// aapt resource value: 0x7f0a0006
			public const int cardview_compat_inset_shadow = 2131361798;
			
			// aapt resource value: 0x7f0a0007
			public const int cardview_default_elevation = 2131361799;
			
			// aapt resource value: 0x7f0a0008
			public const int cardview_default_radius = 2131361800;
			
			// aapt resource value: 0x7f0a00cb
			public const int compat_button_inset_horizontal_material = 2131361995;
			
			// aapt resource value: 0x7f0a00cc
			public const int compat_button_inset_vertical_material = 2131361996;
			
			// aapt resource value: 0x7f0a00cd
			public const int compat_button_padding_horizontal_material = 2131361997;
			
			// aapt resource value: 0x7f0a00ce
			public const int compat_button_padding_vertical_material = 2131361998;
			
			// aapt resource value: 0x7f0a00cf
			public const int compat_control_corner_material = 2131361999;
			
			// aapt resource value: 0x7f0a00d0
			public const int compat_notification_large_icon_max_height = 2131362000;
			
			// aapt resource value: 0x7f0a00d1
			public const int compat_notification_large_icon_max_width = 2131362001;
			
			// aapt resource value: 0x7f0a0071
			public const int design_appbar_elevation = 2131361905;
			
			// aapt resource value: 0x7f0a0072
			public const int design_bottom_navigation_active_item_max_width = 2131361906;
			
			// aapt resource value: 0x7f0a0073
			public const int design_bottom_navigation_active_item_min_width = 2131361907;
			
			// aapt resource value: 0x7f0a0074
			public const int design_bottom_navigation_active_text_size = 2131361908;
			
			// aapt resource value: 0x7f0a0075
			public const int design_bottom_navigation_elevation = 2131361909;
			
			// aapt resource value: 0x7f0a0076
			public const int design_bottom_navigation_height = 2131361910;
			
			// aapt resource value: 0x7f0a0077
			public const int design_bottom_navigation_icon_size = 2131361911;
			
			// aapt resource value: 0x7f0a0078
			public const int design_bottom_navigation_item_max_width = 2131361912;
			
			// aapt resource value: 0x7f0a0079
			public const int design_bottom_navigation_item_min_width = 2131361913;
			
			// aapt resource value: 0x7f0a007a
			public const int design_bottom_navigation_margin = 2131361914;
			
			// aapt resource value: 0x7f0a007b
			public const int design_bottom_navigation_shadow_height = 2131361915;
			
			// aapt resource value: 0x7f0a007c
			public const int design_bottom_navigation_text_size = 2131361916;
			
			// aapt resource value: 0x7f0a007d
			public const int design_bottom_sheet_modal_elevation = 2131361917;
			
			// aapt resource value: 0x7f0a007e
			public const int design_bottom_sheet_peek_height_min = 2131361918;
			
			// aapt resource value: 0x7f0a007f
			public const int design_fab_border_width = 2131361919;
			
			// aapt resource value: 0x7f0a0080
			public const int design_fab_elevation = 2131361920;
			
			// aapt resource value: 0x7f0a0081
			public const int design_fab_image_size = 2131361921;
			
			// aapt resource value: 0x7f0a0082
			public const int design_fab_size_mini = 2131361922;
			
			// aapt resource value: 0x7f0a0083
			public const int design_fab_size_normal = 2131361923;
			
			// aapt resource value: 0x7f0a0084
			public const int design_fab_translation_z_hovered_focused = 2131361924;
			
			// aapt resource value: 0x7f0a0085
			public const int design_fab_translation_z_pressed = 2131361925;
			
			// aapt resource value: 0x7f0a0086
			public const int design_navigation_elevation = 2131361926;
			
			// aapt resource value: 0x7f0a0087
			public const int design_navigation_icon_padding = 2131361927;
			
			// aapt resource value: 0x7f0a0088
			public const int design_navigation_icon_size = 2131361928;
			
			// aapt resource value: 0x7f0a0089
			public const int design_navigation_item_horizontal_padding = 2131361929;
			
			// aapt resource value: 0x7f0a008a
			public const int design_navigation_item_icon_padding = 2131361930;
			
			// aapt resource value: 0x7f0a0069
			public const int design_navigation_max_width = 2131361897;
			
			// aapt resource value: 0x7f0a008b
			public const int design_navigation_padding_bottom = 2131361931;
			
			// aapt resource value: 0x7f0a008c
			public const int design_navigation_separator_vertical_padding = 2131361932;
			
			// aapt resource value: 0x7f0a006a
			public const int design_snackbar_action_inline_max_width = 2131361898;
			
			// aapt resource value: 0x7f0a006b
			public const int design_snackbar_background_corner_radius = 2131361899;
			
			// aapt resource value: 0x7f0a008d
			public const int design_snackbar_elevation = 2131361933;
			
			// aapt resource value: 0x7f0a006c
			public const int design_snackbar_extra_spacing_horizontal = 2131361900;
			
			// aapt resource value: 0x7f0a006d
			public const int design_snackbar_max_width = 2131361901;
			
			// aapt resource value: 0x7f0a006e
			public const int design_snackbar_min_width = 2131361902;
			
			// aapt resource value: 0x7f0a008e
			public const int design_snackbar_padding_horizontal = 2131361934;
			
			// aapt resource value: 0x7f0a008f
			public const int design_snackbar_padding_vertical = 2131361935;
			
			// aapt resource value: 0x7f0a006f
			public const int design_snackbar_padding_vertical_2lines = 2131361903;
			
			// aapt resource value: 0x7f0a0090
			public const int design_snackbar_text_size = 2131361936;
			
			// aapt resource value: 0x7f0a0091
			public const int design_tab_max_width = 2131361937;
			
			// aapt resource value: 0x7f0a0070
			public const int design_tab_scrollable_min_width = 2131361904;
			
			// aapt resource value: 0x7f0a0092
			public const int design_tab_text_size = 2131361938;
			
			// aapt resource value: 0x7f0a0093
			public const int design_tab_text_size_2line = 2131361939;
			
			// aapt resource value: 0x7f0a0094
			public const int design_textinput_caption_translate_y = 2131361940;
			
			// aapt resource value: 0x7f0a0054
			public const int disabled_alpha_material_dark = 2131361876;
			
			// aapt resource value: 0x7f0a0055
			public const int disabled_alpha_material_light = 2131361877;
			
			// aapt resource value: 0x7f0a0000
			public const int fastscroll_default_thickness = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public const int fastscroll_margin = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int fastscroll_minimum_range = 2131361794;
			
			// aapt resource value: 0x7f0a0056
			public const int highlight_alpha_material_colored = 2131361878;
			
			// aapt resource value: 0x7f0a0057
			public const int highlight_alpha_material_dark = 2131361879;
			
			// aapt resource value: 0x7f0a0058
			public const int highlight_alpha_material_light = 2131361880;
			
			// aapt resource value: 0x7f0a0059
			public const int hint_alpha_material_dark = 2131361881;
			
			// aapt resource value: 0x7f0a005a
			public const int hint_alpha_material_light = 2131361882;
			
			// aapt resource value: 0x7f0a005b
			public const int hint_pressed_alpha_material_dark = 2131361883;
			
			// aapt resource value: 0x7f0a005c
			public const int hint_pressed_alpha_material_light = 2131361884;
			
			// aapt resource value: 0x7f0a0003
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131361795;
			
			// aapt resource value: 0x7f0a0004
			public const int item_touch_helper_swipe_escape_max_velocity = 2131361796;
			
			// aapt resource value: 0x7f0a0005
			public const int item_touch_helper_swipe_escape_velocity = 2131361797;
			
			// aapt resource value: 0x7f0a0095
			public const int mtrl_bottomappbar_fabOffsetEndMode = 2131361941;
			
			// aapt resource value: 0x7f0a0096
			public const int mtrl_bottomappbar_fab_cradle_margin = 2131361942;
			
			// aapt resource value: 0x7f0a0097
			public const int mtrl_bottomappbar_fab_cradle_rounded_corner_radius = 2131361943;
			
			// aapt resource value: 0x7f0a0098
			public const int mtrl_bottomappbar_fab_cradle_vertical_offset = 2131361944;
			
			// aapt resource value: 0x7f0a0099
			public const int mtrl_bottomappbar_height = 2131361945;
			
			// aapt resource value: 0x7f0a009a
			public const int mtrl_btn_corner_radius = 2131361946;
			
			// aapt resource value: 0x7f0a009b
			public const int mtrl_btn_dialog_btn_min_width = 2131361947;
			
			// aapt resource value: 0x7f0a009c
			public const int mtrl_btn_disabled_elevation = 2131361948;
			
			// aapt resource value: 0x7f0a009d
			public const int mtrl_btn_disabled_z = 2131361949;
			
			// aapt resource value: 0x7f0a009e
			public const int mtrl_btn_elevation = 2131361950;
			
			// aapt resource value: 0x7f0a009f
			public const int mtrl_btn_focused_z = 2131361951;
			
			// aapt resource value: 0x7f0a00a0
			public const int mtrl_btn_hovered_z = 2131361952;
			
			// aapt resource value: 0x7f0a00a1
			public const int mtrl_btn_icon_btn_padding_left = 2131361953;
			
			// aapt resource value: 0x7f0a00a2
			public const int mtrl_btn_icon_padding = 2131361954;
			
			// aapt resource value: 0x7f0a00a3
			public const int mtrl_btn_inset = 2131361955;
			
			// aapt resource value: 0x7f0a00a4
			public const int mtrl_btn_letter_spacing = 2131361956;
			
			// aapt resource value: 0x7f0a00a5
			public const int mtrl_btn_padding_bottom = 2131361957;
			
			// aapt resource value: 0x7f0a00a6
			public const int mtrl_btn_padding_left = 2131361958;
			
			// aapt resource value: 0x7f0a00a7
			public const int mtrl_btn_padding_right = 2131361959;
			
			// aapt resource value: 0x7f0a00a8
			public const int mtrl_btn_padding_top = 2131361960;
			
			// aapt resource value: 0x7f0a00a9
			public const int mtrl_btn_pressed_z = 2131361961;
			
			// aapt resource value: 0x7f0a00aa
			public const int mtrl_btn_stroke_size = 2131361962;
			
			// aapt resource value: 0x7f0a00ab
			public const int mtrl_btn_text_btn_icon_padding = 2131361963;
			
			// aapt resource value: 0x7f0a00ac
			public const int mtrl_btn_text_btn_padding_left = 2131361964;
			
			// aapt resource value: 0x7f0a00ad
			public const int mtrl_btn_text_btn_padding_right = 2131361965;
			
			// aapt resource value: 0x7f0a00ae
			public const int mtrl_btn_text_size = 2131361966;
			
			// aapt resource value: 0x7f0a00af
			public const int mtrl_btn_z = 2131361967;
			
			// aapt resource value: 0x7f0a00b0
			public const int mtrl_card_elevation = 2131361968;
			
			// aapt resource value: 0x7f0a00b1
			public const int mtrl_card_spacing = 2131361969;
			
			// aapt resource value: 0x7f0a00b2
			public const int mtrl_chip_pressed_translation_z = 2131361970;
			
			// aapt resource value: 0x7f0a00b3
			public const int mtrl_chip_text_size = 2131361971;
			
			// aapt resource value: 0x7f0a00b4
			public const int mtrl_fab_elevation = 2131361972;
			
			// aapt resource value: 0x7f0a00b5
			public const int mtrl_fab_translation_z_hovered_focused = 2131361973;
			
			// aapt resource value: 0x7f0a00b6
			public const int mtrl_fab_translation_z_pressed = 2131361974;
			
			// aapt resource value: 0x7f0a00b7
			public const int mtrl_navigation_elevation = 2131361975;
			
			// aapt resource value: 0x7f0a00b8
			public const int mtrl_navigation_item_horizontal_padding = 2131361976;
			
			// aapt resource value: 0x7f0a00b9
			public const int mtrl_navigation_item_icon_padding = 2131361977;
			
			// aapt resource value: 0x7f0a00ba
			public const int mtrl_snackbar_background_corner_radius = 2131361978;
			
			// aapt resource value: 0x7f0a00bb
			public const int mtrl_snackbar_margin = 2131361979;
			
			// aapt resource value: 0x7f0a00bc
			public const int mtrl_textinput_box_bottom_offset = 2131361980;
			
			// aapt resource value: 0x7f0a00bd
			public const int mtrl_textinput_box_corner_radius_medium = 2131361981;
			
			// aapt resource value: 0x7f0a00be
			public const int mtrl_textinput_box_corner_radius_small = 2131361982;
			
			// aapt resource value: 0x7f0a00bf
			public const int mtrl_textinput_box_label_cutout_padding = 2131361983;
			
			// aapt resource value: 0x7f0a00c0
			public const int mtrl_textinput_box_padding_end = 2131361984;
			
			// aapt resource value: 0x7f0a00c1
			public const int mtrl_textinput_box_stroke_width_default = 2131361985;
			
			// aapt resource value: 0x7f0a00c2
			public const int mtrl_textinput_box_stroke_width_focused = 2131361986;
			
			// aapt resource value: 0x7f0a00c3
			public const int mtrl_textinput_outline_box_expanded_padding = 2131361987;
			
			// aapt resource value: 0x7f0a00c4
			public const int mtrl_toolbar_default_height = 2131361988;
			
			// aapt resource value: 0x7f0a00d2
			public const int notification_action_icon_size = 2131362002;
			
			// aapt resource value: 0x7f0a00d3
			public const int notification_action_text_size = 2131362003;
			
			// aapt resource value: 0x7f0a00d4
			public const int notification_big_circle_margin = 2131362004;
			
			// aapt resource value: 0x7f0a00c8
			public const int notification_content_margin_start = 2131361992;
			
			// aapt resource value: 0x7f0a00d5
			public const int notification_large_icon_height = 2131362005;
			
			// aapt resource value: 0x7f0a00d6
			public const int notification_large_icon_width = 2131362006;
			
			// aapt resource value: 0x7f0a00c9
			public const int notification_main_column_padding_top = 2131361993;
			
			// aapt resource value: 0x7f0a00ca
			public const int notification_media_narrow_margin = 2131361994;
			
			// aapt resource value: 0x7f0a00d7
			public const int notification_right_icon_size = 2131362007;
			
			// aapt resource value: 0x7f0a00c7
			public const int notification_right_side_padding_top = 2131361991;
			
			// aapt resource value: 0x7f0a00d8
			public const int notification_small_icon_background_padding = 2131362008;
			
			// aapt resource value: 0x7f0a00d9
			public const int notification_small_icon_size_as_large = 2131362009;
			
			// aapt resource value: 0x7f0a00da
			public const int notification_subtext_size = 2131362010;
			
			// aapt resource value: 0x7f0a00db
			public const int notification_top_pad = 2131362011;
			
			// aapt resource value: 0x7f0a00dc
			public const int notification_top_pad_large_text = 2131362012;
			
			// aapt resource value: 0x7f0a0065
			public const int subtitle_corner_radius = 2131361893;
			
			// aapt resource value: 0x7f0a0066
			public const int subtitle_outline_width = 2131361894;
			
			// aapt resource value: 0x7f0a0067
			public const int subtitle_shadow_offset = 2131361895;
			
			// aapt resource value: 0x7f0a0068
			public const int subtitle_shadow_radius = 2131361896;
			
			// aapt resource value: 0x7f0a005d
			public const int tooltip_corner_radius = 2131361885;
			
			// aapt resource value: 0x7f0a005e
			public const int tooltip_horizontal_padding = 2131361886;
			
			// aapt resource value: 0x7f0a005f
			public const int tooltip_margin = 2131361887;
			
			// aapt resource value: 0x7f0a0060
			public const int tooltip_precise_anchor_extra_offset = 2131361888;
			
			// aapt resource value: 0x7f0a0061
			public const int tooltip_precise_anchor_threshold = 2131361889;
			
			// aapt resource value: 0x7f0a0062
			public const int tooltip_vertical_padding = 2131361890;
			
			// aapt resource value: 0x7f0a0063
			public const int tooltip_y_offset_non_touch = 2131361891;
			
			// aapt resource value: 0x7f0a0064
			public const int tooltip_y_offset_touch = 2131361892;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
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
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int abc_cab_background_internal_bg = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int abc_cab_background_top_material = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int abc_cab_background_top_mtrl_alpha = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int abc_control_background_material = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int abc_dialog_material_background = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int abc_edit_text_material = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int abc_ic_ab_back_material = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int abc_ic_arrow_drop_right_black_24dp = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int abc_ic_clear_material = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int abc_ic_go_search_api_material = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int abc_ic_menu_overflow_material = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int abc_ic_menu_share_mtrl_alpha = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int abc_ic_search_api_material = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int abc_ic_star_black_16dp = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int abc_ic_star_black_36dp = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int abc_ic_star_black_48dp = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int abc_ic_star_half_black_16dp = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int abc_ic_star_half_black_36dp = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int abc_ic_star_half_black_48dp = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int abc_ic_voice_search_api_material = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int abc_item_background_holo_dark = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int abc_item_background_holo_light = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int abc_list_divider_material = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int abc_list_divider_mtrl_alpha = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int abc_list_focused_holo = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int abc_list_longpressed_holo = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int abc_list_pressed_holo_dark = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int abc_list_pressed_holo_light = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int abc_list_selector_background_transition_holo_dark = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int abc_list_selector_background_transition_holo_light = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int abc_list_selector_disabled_holo_dark = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int abc_list_selector_disabled_holo_light = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int abc_list_selector_holo_dark = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int abc_list_selector_holo_light = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int abc_popup_background_mtrl_mult = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int abc_ratingbar_indicator_material = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int abc_ratingbar_material = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int abc_ratingbar_small_material = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int abc_scrubber_control_off_mtrl_alpha = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int abc_scrubber_primary_mtrl_alpha = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int abc_scrubber_track_mtrl_alpha = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int abc_seekbar_thumb_material = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int abc_seekbar_tick_mark_material = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int abc_seekbar_track_material = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int abc_spinner_mtrl_am_alpha = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int abc_spinner_textfield_background_material = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int abc_switch_thumb_material = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int abc_switch_track_mtrl_alpha = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int abc_tab_indicator_material = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int abc_tab_indicator_mtrl_alpha = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int abc_text_cursor_material = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int abc_text_select_handle_left_mtrl_dark = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int abc_text_select_handle_left_mtrl_light = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int abc_text_select_handle_middle_mtrl_dark = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int abc_text_select_handle_middle_mtrl_light = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int abc_text_select_handle_right_mtrl_dark = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int abc_text_select_handle_right_mtrl_light = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int abc_textfield_activated_mtrl_alpha = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int abc_textfield_default_mtrl_alpha = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int abc_textfield_search_default_mtrl_alpha = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int abc_textfield_search_material = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int abc_vector_test = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int avd_hide_password = 2130837588;
			
			// aapt resource value: 0x7f02007f
			public const int avd_hide_password_1 = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int avd_hide_password_2 = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int avd_hide_password_3 = 2130837633;
			
			// aapt resource value: 0x7f020055
			public const int avd_show_password = 2130837589;
			
			// aapt resource value: 0x7f020082
			public const int avd_show_password_1 = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int avd_show_password_2 = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int avd_show_password_3 = 2130837636;
			
			// aapt resource value: 0x7f020056
			public const int back = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int back_previous = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int design_bottom_navigation_item_background = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int design_fab_background = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int design_ic_visibility = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int design_ic_visibility_off = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int design_password_eye = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int design_snackbar_background = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int ic_mtrl_chip_checked_black = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int ic_mtrl_chip_checked_circle = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int ic_mtrl_chip_close_circle = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int icon = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int infotitlebg = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int lodingHead = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int mtrl_snackbar_background = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int mtrl_tabs_default_indicator = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int navigation_empty_icon = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int notification_action_background = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int notification_bg = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int notification_bg_low = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int notification_bg_low_normal = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int notification_bg_low_pressed = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int notification_bg_normal = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int notification_bg_normal_pressed = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int notification_icon_background = 2130837614;
			
			// aapt resource value: 0x7f02007d
			public const int notification_template_icon_bg = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int notification_template_icon_low_bg = 2130837630;
			
			// aapt resource value: 0x7f02006f
			public const int notification_tile_bg = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int notify_panel_notification_icon_bg = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int roundedbg = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int search = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int switch_camera = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int switch_gray_thumb = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int switch_gray_track = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int switch_green_thumb = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int switch_green_track = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int switch_thumb = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int switch_track = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int take_shot = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int tooltip_frame_dark = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int tooltip_frame_light = 2130837628;
			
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
