namespace ValvaLor.Cobalt.Droid
{
	public partial class Resource
	{
		
		public partial class String
		{
			public const int abc_action_bar_home_description = 2131951619;
			
			public const int abc_action_bar_up_description = 2131951620;
			
			public const int abc_action_menu_overflow_description = 2131951621;
			
			public const int abc_action_mode_done = 2131951622;
			
			public const int abc_activitychooserview_choose_application = 2131951624;
			
			public const int abc_activity_chooser_view_see_all = 2131951623;
			
			public const int abc_capital_off = 2131951625;
			
			public const int abc_capital_on = 2131951626;
			
			public const int abc_menu_alt_shortcut_label = 2131951627;
			
			public const int abc_menu_ctrl_shortcut_label = 2131951628;
			
			public const int abc_menu_delete_shortcut_label = 2131951629;
			
			public const int abc_menu_enter_shortcut_label = 2131951630;
			
			public const int abc_menu_function_shortcut_label = 2131951631;
			
			public const int abc_menu_meta_shortcut_label = 2131951632;
			
			public const int abc_menu_shift_shortcut_label = 2131951633;
			
			public const int abc_menu_space_shortcut_label = 2131951634;
			
			public const int abc_menu_sym_shortcut_label = 2131951635;
			
			public const int abc_prepend_shortcut_label = 2131951636;
			
			public const int abc_searchview_description_clear = 2131951638;
			
			public const int abc_searchview_description_query = 2131951639;
			
			public const int abc_searchview_description_search = 2131951640;
			
			public const int abc_searchview_description_submit = 2131951641;
			
			public const int abc_searchview_description_voice = 2131951642;
			
			public const int abc_search_hint = 2131951637;
			
			public const int abc_shareactionprovider_share_with = 2131951643;
			
			public const int abc_shareactionprovider_share_with_application = 2131951644;
			
			public const int abc_toolbar_collapse_description = 2131951645;
			
			public const int Accept = 2131951616;
			
			public const int accessibility_fingerprint_dialog_help_area = 2131951646;
			
			public const int action_clear_cache = 2131951647;
			
			public const int action_load_defaults_prod = 2131951648;
			
			public const int action_save = 2131951649;
			
			public const int action_sign_in_short = 2131951650;
			
			public const int add_to_googlepay_button_content_description = 2131951651;
			
			public const int aka_token = 2131951652;
			
			public const int androidx_startup = 2131951653;
			
			public const int appbar_scrolling_view_behavior = 2131951655;
			
			public const int apptentive_about_description = 2131951656;
			
			public const int apptentive_about_description_link = 2131951657;
			
			public const int apptentive_about_privacy = 2131951658;
			
			public const int apptentive_about_privacy_link = 2131951659;
			
			public const int apptentive_about_title = 2131951660;
			
			public const int apptentive_dismiss_placeholder = 2131951661;
			
			public const int apptentive_distribution = 2131951662;
			
			public const int apptentive_distribution_version = 2131951663;
			
			public const int apptentive_do_you_love_this_app = 2131951664;
			
			public const int apptentive_email = 2131951665;
			
			public const int apptentive_failed = 2131951666;
			
			public const int apptentive_font_family_default_material = 2131951667;
			
			public const int apptentive_font_family_default_medium_material = 2131951668;
			
			public const int apptentive_instruction_text_separator = 2131951669;
			
			public const int apptentive_message_center_attachments_list = 2131951670;
			
			public const int apptentive_message_center_content_description_attachment = 2131951672;
			
			public const int apptentive_message_center_content_description_attachments_list = 2131951675;
			
			public const int apptentive_message_center_content_description_attachment_add = 2131951673;
			
			public const int apptentive_message_center_content_description_attachment_delete = 2131951674;
			
			public const int apptentive_message_center_content_description_attach_button = 2131951671;
			
			public const int apptentive_message_center_content_description_back_button = 2131951676;
			
			public const int apptentive_message_center_content_description_close_button = 2131951677;
			
			public const int apptentive_message_center_content_description_send_button = 2131951678;
			
			public const int apptentive_message_center_fab_content_description = 2131951679;
			
			public const int apptentive_message_center_no_connection = 2131951680;
			
			public const int apptentive_message_center_server_error = 2131951681;
			
			public const int apptentive_message_center_title = 2131951682;
			
			public const int apptentive_name = 2131951683;
			
			public const int apptentive_no = 2131951684;
			
			public const int apptentive_no_thanks = 2131951685;
			
			public const int apptentive_ok = 2131951686;
			
			public const int apptentive_oops = 2131951687;
			
			public const int apptentive_optional = 2131951688;
			
			public const int apptentive_powered_by_apptentive = 2131951689;
			
			public const int apptentive_rate_this_app = 2131951690;
			
			public const int apptentive_rating_error = 2131951691;
			
			public const int apptentive_rating_message_fs = 2131951692;
			
			public const int apptentive_rating_provider_no_amazon_appstore = 2131951693;
			
			public const int apptentive_rating_provider_no_google_play = 2131951694;
			
			public const int apptentive_rating_provider_no_mikandi = 2131951695;
			
			public const int apptentive_rating_remind = 2131951696;
			
			public const int apptentive_required = 2131951697;
			
			public const int apptentive_sent = 2131951698;
			
			public const int apptentive_survey_content_description_close_button = 2131951699;
			
			public const int apptentive_survey_send_response = 2131951700;
			
			public const int apptentive_survey_singleline_hint = 2131951701;
			
			public const int apptentive_thanks = 2131951703;
			
			public const int apptentive_thank_you = 2131951702;
			
			public const int apptentive_version = 2131951704;
			
			public const int apptentive_yes = 2131951705;
			
			public const int app_name = 2131951654;
			
			public const int asdk_6_digit_code = 2131951706;
			
			public const int asdk_answer = 2131951707;
			
			public const int asdk_answer_security_qsn = 2131951708;
			
			public const int asdk_btn_continue = 2131951709;
			
			public const int asdk_different_way_text = 2131951710;
			
			public const int asdk_email_code_to = 2131951711;
			
			public const int asdk_fcm_database_url = 2131951712;
			
			public const int asdk_fcm_project_id = 2131951713;
			
			public const int asdk_how_should_we_verify_your_account = 2131951714;
			
			public const int Asdk_legacy = 2131951617;
			
			public const int asdk_let_s_confirm_it_s_you = 2131951715;
			
			public const int asdk_need_another_code = 2131951716;
			
			public const int asdk_note_t_mobile_will_never_ask = 2131951717;
			
			public const int asdk_remember_this_device = 2131951718;
			
			public const int asdk_security_question_header = 2131951719;
			
			public const int asdk_security_question_one = 2131951720;
			
			public const int asdk_security_question_title = 2131951721;
			
			public const int asdk_security_question_two = 2131951722;
			
			public const int asdk_see_verification_options = 2131951723;
			
			public const int asdk_see_verify_option = 2131951724;
			
			public const int asdk_send_new_code = 2131951725;
			
			public const int asdk_sent_code_by_email = 2131951726;
			
			public const int asdk_sent_code_by_sms = 2131951727;
			
			public const int asdk_sent_new_code_body = 2131951728;
			
			public const int asdk_sent_new_code_title = 2131951729;
			
			public const int asdk_text_code_to = 2131951730;
			
			public const int asdk_try_again_body = 2131951731;
			
			public const int asdk_try_again_title = 2131951732;
			
			public const int asdk_verify_answer_label = 2131951733;
			
			public const int asdk_want_to_verify_a_different_way = 2131951734;
			
			public const int asdk_why_remember = 2131951735;
			
			public const int avator_logo = 2131951736;
			
			public const int bad_dat_token = 2131951737;
			
			public const int bad_oauth_params = 2131951738;
			
			public const int bio = 2131951739;
			
			public const int bio_confirmed_msg = 2131951740;
			
			public const int bio_confirmed_title = 2131951741;
			
			public const int bio_failure_msg = 2131951742;
			
			public const int bio_failure_msg_2FA = 2131951743;
			
			public const int bio_failure_title = 2131951744;
			
			public const int bio_push_approved = 2131951745;
			
			public const int bio_push_denied = 2131951746;
			
			public const int bottomsheet_action_expand_halfway = 2131951748;
			
			public const int bottom_sheet_behavior = 2131951747;
			
			public const int btn_ok = 2131951749;
			
			public const int call_support = 2131951750;
			
			public const int change_password_header = 2131951751;
			
			public const int channel_description = 2131951752;
			
			public const int channel_name = 2131951753;
			
			public const int character_counter_content_description = 2131951754;
			
			public const int character_counter_overflowed_content_description = 2131951755;
			
			public const int character_counter_pattern = 2131951756;
			
			public const int chip_text = 2131951757;
			
			public const int clear_text_end_icon_content_description = 2131951758;
			
			public const int close = 2131951759;
			
			public const int close_the_screen = 2131951760;
			
			public const int common_google_play_services_enable_button = 2131951761;
			
			public const int common_google_play_services_enable_text = 2131951762;
			
			public const int common_google_play_services_enable_title = 2131951763;
			
			public const int common_google_play_services_install_button = 2131951764;
			
			public const int common_google_play_services_install_text = 2131951765;
			
			public const int common_google_play_services_install_title = 2131951766;
			
			public const int common_google_play_services_notification_channel_name = 2131951767;
			
			public const int common_google_play_services_notification_ticker = 2131951768;
			
			public const int common_google_play_services_unknown_issue = 2131951769;
			
			public const int common_google_play_services_unsupported_text = 2131951770;
			
			public const int common_google_play_services_update_button = 2131951771;
			
			public const int common_google_play_services_update_text = 2131951772;
			
			public const int common_google_play_services_update_title = 2131951773;
			
			public const int common_google_play_services_updating_text = 2131951774;
			
			public const int common_google_play_services_wear_update_text = 2131951775;
			
			public const int common_open_on_phone = 2131951776;
			
			public const int common_signin_button_text = 2131951777;
			
			public const int common_signin_button_text_long = 2131951778;
			
			public const int confirm_device_credential_password = 2131951779;
			
			public const int confirm_identify_msg = 2131951780;
			
			public const int confirm_password = 2131951781;
			
			public const int context_should_not_be_null = 2131951782;
			
			public const int copy = 2131951783;
			
			public const int copy_toast_msg = 2131951784;
			
			public const int current_password = 2131951785;
			
			public const int Decline = 2131951618;
			
			public const int default_error_msg = 2131951786;
			
			public const int default_web_client_id = 2131951787;
			
			public const int different_new_and_confirm_password = 2131951788;
			
			public const int enter_pin_text = 2131951789;
			
			public const int enter_your_creds = 2131951790;
			
			public const int error500_message = 2131951791;
			
			public const int error_action_types = 2131951792;
			
			public const int error_field_required = 2131951793;
			
			public const int error_icon_content_description = 2131951794;
			
			public const int error_invalid_password = 2131951795;
			
			public const int error_sign_up = 2131951796;
			
			public const int expand_button_title = 2131951797;
			
			public const int exposed_dropdown_menu_content_description = 2131951798;
			
			public const int fab_transformation_scrim_behavior = 2131951799;
			
			public const int fab_transformation_sheet_behavior = 2131951800;
			
			public const int fallback_menu_item_copy_link = 2131951801;
			
			public const int fallback_menu_item_open_in_browser = 2131951802;
			
			public const int fallback_menu_item_share_link = 2131951803;
			
			public const int faq = 2131951804;
			
			public const int fcm_fallback_notification_channel_label = 2131951805;
			
			public const int fingerprint_dialog_touch_sensor = 2131951806;
			
			public const int fingerprint_error_hw_not_available = 2131951807;
			
			public const int fingerprint_error_hw_not_present = 2131951808;
			
			public const int fingerprint_error_lockout = 2131951809;
			
			public const int fingerprint_error_no_fingerprints = 2131951810;
			
			public const int fingerprint_error_user_canceled = 2131951811;
			
			public const int fingerprint_not_recognized = 2131951812;
			
			public const int firebase_database_url = 2131951813;
			
			public const int flash_off_ux2 = 2131951814;
			
			public const int flash_on_ux2 = 2131951815;
			
			public const int forgot_password = 2131951816;
			
			public const int forgot_password_error_dialog_text = 2131951817;
			
			public const int forgot_password_hint = 2131951818;
			
			public const int gcm_defaultSenderId = 2131951819;
			
			public const int generic_error_user_canceled = 2131951820;
			
			public const int get_sit = 2131951821;
			
			public const int googlepay_button_content_description = 2131951827;
			
			public const int google_api_key = 2131951822;
			
			public const int google_app_id = 2131951823;
			
			public const int google_crash_reporting_api_key = 2131951824;
			
			public const int google_maps_key = 2131951825;
			
			public const int google_storage_bucket = 2131951826;
			
			public const int hello_misnap_four_corners = 2131951828;
			
			public const int hello_misnap_home = 2131951829;
			
			public const int hello_misnap_mibi_data = 2131951830;
			
			public const int hello_misnap_result_code = 2131951831;
			
			public const int hello_misnap_warnings = 2131951832;
			
			public const int hide_bottom_view_on_scroll_behavior = 2131951833;
			
			public const int hint_dat = 2131951834;
			
			public const int hint_datGetDatEncryptionAlgo = 2131951835;
			
			public const int hint_dat_always_create_device_keys = 2131951836;
			
			public const int hint_dat_use_hardcoded_msisdn = 2131951837;
			
			public const int hint_enforce_computed_client_secret = 2131951838;
			
			public const int hint_keyEncoding = 2131951839;
			
			public const int hint_language = 2131951840;
			
			public const int hint_sit_ses = 2131951841;
			
			public const int hint_webview = 2131951842;
			
			public const int icon_content_description = 2131951843;
			
			public const int imageView3_description = 2131951844;
			
			public const int image_content_description = 2131951845;
			
			public const int incorrect_pin_two_times = 2131951846;
			
			public const int item_view_role_description = 2131951847;
			
			public const int label_cancel = 2131951848;
			
			public const int label_ok = 2131951849;
			
			public const int launcher_configurator_title = 2131951850;
			
			public const int library_name = 2131951851;
			
			public const int login = 2131951852;
			
			public const int login_error_dialog_text = 2131951853;
			
			public const int login_header = 2131951854;
			
			public const int login_help = 2131951855;
			
			public const int login_hint = 2131951856;
			
			public const int manage_conectivity = 2131951857;
			
			public const int manage_push_token = 2131951858;
			
			public const int material_clock_display_divider = 2131951859;
			
			public const int material_clock_toggle_content_description = 2131951860;
			
			public const int material_hour_selection = 2131951861;
			
			public const int material_hour_suffix = 2131951862;
			
			public const int material_minute_selection = 2131951863;
			
			public const int material_minute_suffix = 2131951864;
			
			public const int material_motion_easing_accelerated = 2131951865;
			
			public const int material_motion_easing_decelerated = 2131951866;
			
			public const int material_motion_easing_emphasized = 2131951867;
			
			public const int material_motion_easing_linear = 2131951868;
			
			public const int material_motion_easing_standard = 2131951869;
			
			public const int material_slider_range_end = 2131951870;
			
			public const int material_slider_range_start = 2131951871;
			
			public const int material_timepicker_am = 2131951872;
			
			public const int material_timepicker_clock_mode_description = 2131951873;
			
			public const int material_timepicker_hour = 2131951874;
			
			public const int material_timepicker_minute = 2131951875;
			
			public const int material_timepicker_pm = 2131951876;
			
			public const int material_timepicker_select_time = 2131951877;
			
			public const int material_timepicker_text_input_mode_description = 2131951878;
			
			public const int md5_hint_text = 2131951879;
			
			public const int me_text = 2131951880;
			
			public const int misnap_auto_capture_not_supported_ux2 = 2131951881;
			
			public const int misnap_bad_orientation_ux2 = 2131951882;
			
			public const int misnap_bug_message_ux2 = 2131951883;
			
			public const int misnap_buildnumber = 2131951884;
			
			public const int misnap_busy_background_ux2 = 2131951885;
			
			public const int misnap_camera_permission_rationale_ux2 = 2131951886;
			
			public const int misnap_camera_permission_title_ux2 = 2131951887;
			
			public const int misnap_check_back_text_ux2 = 2131951888;
			
			public const int misnap_check_front_text_ux2 = 2131951889;
			
			public const int misnap_default_text_ux2 = 2131951890;
			
			public const int misnap_detailed_failover_first_btn_string_ux2 = 2131951891;
			
			public const int misnap_detailed_failover_second_btn_string_ux2 = 2131951892;
			
			public const int misnap_detailed_failover_third_btn_string_ux2 = 2131951893;
			
			public const int misnap_detailed_failover_title_ux2 = 2131951894;
			
			public const int misnap_dont_show_again_ux2 = 2131951895;
			
			public const int misnap_failure_reason_busy_background_ux2 = 2131951896;
			
			public const int misnap_failure_reason_four_corner_confidence_ux2 = 2131951897;
			
			public const int misnap_failure_reason_glare_ux2 = 2131951898;
			
			public const int misnap_failure_reason_horizontal_min_fill_ux2 = 2131951899;
			
			public const int misnap_failure_reason_low_contrast_ux2 = 2131951900;
			
			public const int misnap_failure_reason_max_brightness_ux2 = 2131951901;
			
			public const int misnap_failure_reason_min_brightness_ux2 = 2131951902;
			
			public const int misnap_failure_reason_min_padding_ux2 = 2131951903;
			
			public const int misnap_failure_reason_rotation_angle_ux2 = 2131951904;
			
			public const int misnap_failure_reason_sharpness_ux2 = 2131951905;
			
			public const int misnap_failure_reason_skew_angle_ux2 = 2131951906;
			
			public const int misnap_failure_reason_unknown_ux2 = 2131951907;
			
			public const int misnap_failure_reason_wrong_doc_check_back_ux2 = 2131951908;
			
			public const int misnap_failure_reason_wrong_doc_check_front_ux2 = 2131951909;
			
			public const int misnap_failure_reason_wrong_doc_generic_ux2 = 2131951910;
			
			public const int misnap_get_closer_generic_ux2 = 2131951911;
			
			public const int misnap_ghost_barcode_tooltip_ux2 = 2131951912;
			
			public const int misnap_ghost_image_check_manual_ux2 = 2131951913;
			
			public const int misnap_ghost_image_check_ux2 = 2131951914;
			
			public const int misnap_ghost_image_document_landscape_manual_ux2 = 2131951915;
			
			public const int misnap_ghost_image_document_landscape_ux2 = 2131951916;
			
			public const int misnap_ghost_image_document_portrait_manual_ux2 = 2131951917;
			
			public const int misnap_ghost_image_document_portrait_ux2 = 2131951918;
			
			public const int misnap_ghost_image_drivers_license_manual_ux2 = 2131951919;
			
			public const int misnap_ghost_image_drivers_license_ux2 = 2131951920;
			
			public const int misnap_ghost_image_id_card_manual_ux2 = 2131951921;
			
			public const int misnap_ghost_image_id_card_ux2 = 2131951922;
			
			public const int misnap_ghost_image_insurance_card_manual_ux2 = 2131951923;
			
			public const int misnap_ghost_image_insurance_card_ux2 = 2131951924;
			
			public const int misnap_ghost_image_passport_manual_ux2 = 2131951925;
			
			public const int misnap_ghost_image_passport_ux2 = 2131951926;
			
			public const int misnap_ghost_image_remittance_manual_ux2 = 2131951927;
			
			public const int misnap_ghost_image_remittance_ux2 = 2131951928;
			
			public const int misnap_ghost_image_vin_manual_ux2 = 2131951929;
			
			public const int misnap_ghost_image_w2_manual_ux2 = 2131951930;
			
			public const int misnap_ghost_image_w2_ux2 = 2131951931;
			
			public const int misnap_glare_ux2 = 2131951932;
			
			public const int misnap_hold_center_generic_ux2 = 2131951933;
			
			public const int misnap_hold_steady_ux2 = 2131951934;
			
			public const int misnap_less_light_ux2 = 2131951935;
			
			public const int misnap_low_contrast_ux2 = 2131951936;
			
			public const int misnap_manual_capture_please_wait_ux2 = 2131951937;
			
			public const int misnap_manual_ft_second_btn_string_ux2 = 2131951938;
			
			public const int misnap_manual_help_first_btn_string_ux2 = 2131951939;
			
			public const int misnap_manual_help_message_1_check_ux2 = 2131951940;
			
			public const int misnap_manual_help_message_1_document_ux2 = 2131951941;
			
			public const int misnap_manual_help_message_1_license_ux2 = 2131951942;
			
			public const int misnap_manual_help_message_1_passport_ux2 = 2131951943;
			
			public const int misnap_manual_help_message_2_ux2 = 2131951944;
			
			public const int misnap_manual_help_message_3_check_ux2 = 2131951945;
			
			public const int misnap_manual_help_message_3_document_ux2 = 2131951946;
			
			public const int misnap_manual_help_message_3_license_ux2 = 2131951947;
			
			public const int misnap_manual_help_message_3_passport_ux2 = 2131951948;
			
			public const int misnap_manual_help_second_btn_string_ux2 = 2131951949;
			
			public const int misnap_manual_tutorial_message_1_check_ux2 = 2131951950;
			
			public const int misnap_manual_tutorial_message_1_document_ux2 = 2131951951;
			
			public const int misnap_manual_tutorial_message_1_license_ux2 = 2131951952;
			
			public const int misnap_manual_tutorial_message_1_passport_ux2 = 2131951953;
			
			public const int misnap_manual_tutorial_message_2_ux2 = 2131951954;
			
			public const int misnap_manual_tutorial_message_3_check_ux2 = 2131951955;
			
			public const int misnap_manual_tutorial_message_3_document_ux2 = 2131951956;
			
			public const int misnap_manual_tutorial_message_3_license_ux2 = 2131951957;
			
			public const int misnap_manual_tutorial_message_3_passport_ux2 = 2131951958;
			
			public const int misnap_more_light_ux2 = 2131951959;
			
			public const int misnap_multi_tap_first_btn_string_ux2 = 2131951960;
			
			public const int misnap_multi_tap_second_btn_string_ux2 = 2131951961;
			
			public const int misnap_overlay_cancel_ux2 = 2131951962;
			
			public const int misnap_overlay_capture_ux2 = 2131951963;
			
			public const int misnap_overlay_flash_off_ux2 = 2131951964;
			
			public const int misnap_overlay_flash_on_ux2 = 2131951965;
			
			public const int misnap_overlay_help_ux2 = 2131951966;
			
			public const int misnap_priority_busy_background_ux2 = 2131951967;
			
			public const int misnap_priority_glare_ux2 = 2131951968;
			
			public const int misnap_priority_low_contrast_ux2 = 2131951969;
			
			public const int misnap_priority_wrong_doc_check_back_expected_ux2 = 2131951970;
			
			public const int misnap_priority_wrong_doc_check_front_expected_ux2 = 2131951971;
			
			public const int misnap_priority_wrong_doc_generic_ux2 = 2131951972;
			
			public const int misnap_seamless_failover_ux2 = 2131951973;
			
			public const int misnap_tap_now_ux2 = 2131951974;
			
			public const int misnap_too_close_generic_ux2 = 2131951975;
			
			public const int misnap_versionCode = 2131951976;
			
			public const int misnap_versionName = 2131951977;
			
			public const int misnap_video_ft_message_ux2 = 2131951978;
			
			public const int misnap_video_ft_second_btn_string_ux2 = 2131951979;
			
			public const int misnap_video_help_first_btn_string_ux2 = 2131951980;
			
			public const int misnap_video_help_message_1_check_ux2 = 2131951981;
			
			public const int misnap_video_help_message_1_document_ux2 = 2131951982;
			
			public const int misnap_video_help_message_1_license_ux2 = 2131951983;
			
			public const int misnap_video_help_message_1_passport_ux2 = 2131951984;
			
			public const int misnap_video_help_message_2_ux2 = 2131951985;
			
			public const int misnap_video_help_message_3_check_ux2 = 2131951986;
			
			public const int misnap_video_help_message_3_document_ux2 = 2131951987;
			
			public const int misnap_video_help_message_3_license_ux2 = 2131951988;
			
			public const int misnap_video_help_message_3_passport_ux2 = 2131951989;
			
			public const int misnap_video_help_second_btn_string_ux2 = 2131951990;
			
			public const int misnap_video_session_timeout_first_btn_string_ux2 = 2131951991;
			
			public const int misnap_video_session_timeout_second_btn_string_ux2 = 2131951992;
			
			public const int misnap_video_tutorial_message_1_check_ux2 = 2131951993;
			
			public const int misnap_video_tutorial_message_1_document_ux2 = 2131951994;
			
			public const int misnap_video_tutorial_message_1_license_ux2 = 2131951995;
			
			public const int misnap_video_tutorial_message_1_passport_ux2 = 2131951996;
			
			public const int misnap_video_tutorial_message_2_ux2 = 2131951997;
			
			public const int misnap_video_tutorial_message_3_check_ux2 = 2131951998;
			
			public const int misnap_video_tutorial_message_3_document_ux2 = 2131951999;
			
			public const int misnap_video_tutorial_message_3_license_ux2 = 2131952000;
			
			public const int misnap_video_tutorial_message_3_passport_ux2 = 2131952001;
			
			public const int misnap_wrong_doc_check_back_expected_ux2 = 2131952002;
			
			public const int misnap_wrong_doc_check_front_expected_ux2 = 2131952003;
			
			public const int misnap_wrong_doc_generic_ux2 = 2131952004;
			
			public const int misnap_wrong_document_check_front_found_ux2 = 2131952005;
			
			public const int missing_access_token = 2131952006;
			
			public const int mr_button_content_description = 2131952007;
			
			public const int mr_cast_button_connected = 2131952008;
			
			public const int mr_cast_button_connecting = 2131952009;
			
			public const int mr_cast_button_disconnected = 2131952010;
			
			public const int mr_cast_dialog_title_view_placeholder = 2131952011;
			
			public const int mr_chooser_searching = 2131952012;
			
			public const int mr_chooser_title = 2131952013;
			
			public const int mr_controller_album_art = 2131952014;
			
			public const int mr_controller_casting_screen = 2131952015;
			
			public const int mr_controller_close_description = 2131952016;
			
			public const int mr_controller_collapse_group = 2131952017;
			
			public const int mr_controller_disconnect = 2131952018;
			
			public const int mr_controller_expand_group = 2131952019;
			
			public const int mr_controller_no_info_available = 2131952020;
			
			public const int mr_controller_no_media_selected = 2131952021;
			
			public const int mr_controller_pause = 2131952022;
			
			public const int mr_controller_play = 2131952023;
			
			public const int mr_controller_stop = 2131952024;
			
			public const int mr_controller_stop_casting = 2131952025;
			
			public const int mr_controller_volume_slider = 2131952026;
			
			public const int mr_dialog_groupable_header = 2131952027;
			
			public const int mr_dialog_transferable_header = 2131952028;
			
			public const int mr_system_route_name = 2131952029;
			
			public const int mr_user_route_category_name = 2131952030;
			
			public const int msisdn = 2131952031;
			
			public const int msisdn_response = 2131952032;
			
			public const int mtrl_badge_numberless_content_description = 2131952033;
			
			public const int mtrl_chip_close_icon_content_description = 2131952034;
			
			public const int mtrl_exceed_max_badge_number_content_description = 2131952035;
			
			public const int mtrl_exceed_max_badge_number_suffix = 2131952036;
			
			public const int mtrl_picker_a11y_next_month = 2131952037;
			
			public const int mtrl_picker_a11y_prev_month = 2131952038;
			
			public const int mtrl_picker_announce_current_selection = 2131952039;
			
			public const int mtrl_picker_cancel = 2131952040;
			
			public const int mtrl_picker_confirm = 2131952041;
			
			public const int mtrl_picker_date_header_selected = 2131952042;
			
			public const int mtrl_picker_date_header_title = 2131952043;
			
			public const int mtrl_picker_date_header_unselected = 2131952044;
			
			public const int mtrl_picker_day_of_week_column_header = 2131952045;
			
			public const int mtrl_picker_invalid_format = 2131952046;
			
			public const int mtrl_picker_invalid_format_example = 2131952047;
			
			public const int mtrl_picker_invalid_format_use = 2131952048;
			
			public const int mtrl_picker_invalid_range = 2131952049;
			
			public const int mtrl_picker_navigate_to_year_description = 2131952050;
			
			public const int mtrl_picker_out_of_range = 2131952051;
			
			public const int mtrl_picker_range_header_only_end_selected = 2131952052;
			
			public const int mtrl_picker_range_header_only_start_selected = 2131952053;
			
			public const int mtrl_picker_range_header_selected = 2131952054;
			
			public const int mtrl_picker_range_header_title = 2131952055;
			
			public const int mtrl_picker_range_header_unselected = 2131952056;
			
			public const int mtrl_picker_save = 2131952057;
			
			public const int mtrl_picker_text_input_date_hint = 2131952058;
			
			public const int mtrl_picker_text_input_date_range_end_hint = 2131952059;
			
			public const int mtrl_picker_text_input_date_range_start_hint = 2131952060;
			
			public const int mtrl_picker_text_input_day_abbr = 2131952061;
			
			public const int mtrl_picker_text_input_month_abbr = 2131952062;
			
			public const int mtrl_picker_text_input_year_abbr = 2131952063;
			
			public const int mtrl_picker_toggle_to_calendar_input_mode = 2131952064;
			
			public const int mtrl_picker_toggle_to_day_selection = 2131952065;
			
			public const int mtrl_picker_toggle_to_text_input_mode = 2131952066;
			
			public const int mtrl_picker_toggle_to_year_selection = 2131952067;
			
			public const int nav_app_bar_navigate_up_description = 2131952068;
			
			public const int nav_app_bar_open_drawer_description = 2131952069;
			
			public const int new_password = 2131952070;
			
			public const int nnl_appsdk_please_wait = 2131952071;
			
			public const int nnl_appsdk_select_fido_client = 2131952072;
			
			public const int nnl_appsdk_unknown = 2131952073;
			
			public const int nnl_asmsdk_click_to_authorize = 2131952089;
			
			public const int nnl_asmsdk_click_to_decline = 2131952090;
			
			public const int nnl_asmsdk_uaf_select_user = 2131952091;
			
			public const int nnl_asm_auth_default_prompt = 2131952074;
			
			public const int nnl_asm_biometric_description = 2131952075;
			
			public const int nnl_asm_native_bm_title = 2131952076;
			
			public const int nnl_asm_native_fps_cancel = 2131952077;
			
			public const int nnl_asm_native_fps_description = 2131952078;
			
			public const int nnl_asm_native_fps_error_description = 2131952079;
			
			public const int nnl_asm_native_fps_fingerprint_description = 2131952080;
			
			public const int nnl_asm_native_fps_hint = 2131952081;
			
			public const int nnl_asm_native_fps_no_fp_template = 2131952082;
			
			public const int nnl_asm_native_fps_not_recognized = 2131952083;
			
			public const int nnl_asm_native_fps_ok = 2131952084;
			
			public const int nnl_asm_native_fps_title = 2131952085;
			
			public const int nnl_asm_native_nexus_fps_description = 2131952086;
			
			public const int nnl_asm_reg_default_prompt = 2131952087;
			
			public const int nnl_asm_trans_default_prompt = 2131952088;
			
			public const int nnl_common_app_name = 2131952092;
			
			public const int nnl_common_please_wait = 2131952093;
			
			public const int nnl_fujitsu_fp_description = 2131952094;
			
			public const int nnl_fujitsu_fp_title = 2131952095;
			
			public const int nnl_fujitsu_iris_description = 2131952096;
			
			public const int nnl_fujitsu_iris_title = 2131952097;
			
			public const int nnl_msg_cancel = 2131952098;
			
			public const int nnl_msg_detail_description = 2131952099;
			
			public const int nnl_result_type_attestation_not_private = 2131952100;
			
			public const int nnl_result_type_bad_session = 2131952101;
			
			public const int nnl_result_type_canceled = 2131952102;
			
			public const int nnl_result_type_connection_error = 2131952103;
			
			public const int nnl_result_type_constraint_err = 2131952104;
			
			public const int nnl_result_type_encoding_error = 2131952105;
			
			public const int nnl_result_type_failure = 2131952106;
			
			public const int nnl_result_type_fallback = 2131952107;
			
			public const int nnl_result_type_invalid_qr = 2131952108;
			
			public const int nnl_result_type_invalid_server_response = 2131952109;
			
			public const int nnl_result_type_invalid_state = 2131952110;
			
			public const int nnl_result_type_key_disappeared_permanently = 2131952111;
			
			public const int nnl_result_type_not_enrolled = 2131952113;
			
			public const int nnl_result_type_not_installed = 2131952114;
			
			public const int nnl_result_type_no_match = 2131952112;
			
			public const int nnl_result_type_policy_verification_failed = 2131952115;
			
			public const int nnl_result_type_server_error = 2131952116;
			
			public const int nnl_result_type_server_reg_not_found = 2131952117;
			
			public const int nnl_result_type_server_user_not_found = 2131952118;
			
			public const int nnl_result_type_server_uvi_not_match = 2131952119;
			
			public const int nnl_result_type_success = 2131952120;
			
			public const int nnl_result_type_system_canceled = 2131952121;
			
			public const int nnl_result_type_user_lockout = 2131952122;
			
			public const int nnl_select_auth_method = 2131952123;
			
			public const int nnl_setup_domain = 2131952124;
			
			public const int nnl_sharp_fp_description = 2131952125;
			
			public const int nnl_sharp_fp_title = 2131952126;
			
			public const int nnl_sign_in_domain = 2131952127;
			
			public const int nnl_sony_fp_description = 2131952128;
			
			public const int nnl_sony_fp_title = 2131952129;
			
			public const int nnl_transact_domain = 2131952130;
			
			public const int nok_nok_user_lockout_face_error_message = 2131952138;
			
			public const int nok_nok_user_lockout_fingerprint_error_message = 2131952139;
			
			public const int nope_not_me_label = 2131952140;
			
			public const int notification_channel_id = 2131952142;
			
			public const int notification_channel_name = 2131952143;
			
			public const int not_set = 2131952141;
			
			public const int no_debug_logs = 2131952131;
			
			public const int no_lock_error_message = 2131952132;
			
			public const int no_network_description = 2131952133;
			
			public const int no_network_notice = 2131952134;
			
			public const int no_network_title = 2131952135;
			
			public const int no_session_initialized = 2131952136;
			
			public const int no_dranono_account = 2131952137;
			
			public const int null_context = 2131952144;
			
			public const int ok_btn = 2131952145;
			
			public const int overflow_tab_title = 2131952146;
			
			public const int passcode_text = 2131952147;
			
			public const int password_editText_description = 2131952148;
			
			public const int password_label = 2131952149;
			
			public const int password_requirements = 2131952150;
			
			public const int password_saved = 2131952151;
			
			public const int password_toggle_content_description = 2131952152;
			
			public const int path_password_eye = 2131952153;
			
			public const int path_password_eye_mask_strike_through = 2131952154;
			
			public const int path_password_eye_mask_visible = 2131952155;
			
			public const int path_password_strike_through = 2131952156;
			
			public const int pinprogress = 2131952164;
			
			public const int pin_confirmed_text = 2131952157;
			
			public const int pin_confirmed_text_msg = 2131952158;
			
			public const int pin_length = 2131952159;
			
			public const int pin_oops_error_text = 2131952160;
			
			public const int pin_oops_text = 2131952161;
			
			public const int pin_page_alert_ok = 2131952162;
			
			public const int pin_validation_text = 2131952163;
			
			public const int pop_token_error = 2131952165;
			
			public const int preference_copied = 2131952166;
			
			public const int private_key_mandatory = 2131952167;
			
			public const int project_id = 2131952168;
			
			public const int push_message_header = 2131952169;
			
			public const int push_message_success = 2131952170;
			
			public const int push_message_unsuccessful = 2131952171;
			
			public const int ready_to_move_beyond_passwords = 2131952172;
			
			public const int redirect_to_home = 2131952173;
			
			public const int remember_device = 2131952174;
			
			public const int rnr_forgot_password_error_dialog_text = 2131952175;
			
			public const int rnr_login_error_dialog_text = 2131952176;
			
			public const int same_password = 2131952177;
			
			public const int save_password = 2131952178;
			
			public const int saving_configuration_text = 2131952179;
			
			public const int sdk_bio_auth_failed_message = 2131952180;
			
			public const int sdk_nal_different_rentera = 2131952181;
			
			public const int sdk_nal_different_rentera_name_replace = 2131952182;
			
			public const int sdk_nal_forgot_password = 2131952183;
			
			public const int sdk_nal_header = 2131952184;
			
			public const int sdk_nal_hi = 2131952185;
			
			public const int sdk_nal_keep_me_logged_in = 2131952186;
			
			public const int sdk_nal_password = 2131952187;
			
			public const int sdk_nal_return_header = 2131952188;
			
			public const int sdk_nal_return_sign_in = 2131952189;
			
			public const int sdk_nal_sign_in = 2131952190;
			
			public const int sdk_nal_sign_up = 2131952191;
			
			public const int sdk_nal_userid = 2131952192;
			
			public const int sdk_nal_welcome_back = 2131952193;
			
			public const int search_menu_title = 2131952194;
			
			public const int security_options = 2131952195;
			
			public const int select_user_title = 2131952196;
			
			public const int send_debug_logs = 2131952197;
			
			public const int session_expired_invalid = 2131952198;
			
			public const int set_app_language_error = 2131952199;
			
			public const int set_up_bio_face_login = 2131952200;
			
			public const int set_up_bio_login = 2131952201;
			
			public const int sha256_base64_hash = 2131952202;
			
			public const int sha256_hex_hash = 2131952203;
			
			public const int shield = 2131952204;
			
			public const int show_me_later = 2131952205;
			
			public const int show_password = 2131952206;
			
			public const int show_passwords = 2131952207;
			
			public const int signin_label = 2131952208;
			
			public const int sit = 2131952209;
			
			public const int sprint_nal_userid = 2131952210;
			
			public const int status_bar_notification_info_overflow = 2131952211;
			
			public const int summary_collapsed_preference_list = 2131952212;
			
			public const int t_mobile_logo = 2131952213;
			
			public const int timestamp_just_now = 2131952214;
			
			public const int timestamp_n_m_ago = 2131952215;
			
			public const int timestamp_over_30m = 2131952216;
			
			public const int title_activity_push_bio = 2131952217;
			
			public const int title_configurator = 2131952218;
			
			public const int title_welcome = 2131952219;
			
			public const int tp_loading_spinner_content_desc = 2131952220;
			
			public const int try_again = 2131952221;
			
			public const int turn_on_bio = 2131952222;
			
			public const int unknown_exception = 2131952223;
			
			public const int unlock_icon = 2131952224;
			
			public const int use_fingerprint = 2131952225;
			
			public const int username_editText_description = 2131952226;
			
			public const int username_label = 2131952227;
			
			public const int v7_preference_off = 2131952228;
			
			public const int v7_preference_on = 2131952229;
			
			public const int valid_username_password = 2131952230;
			
			public const int verify_identify = 2131952231;
			
			public const int verify_pin_text = 2131952232;
			
			public const int wrong_finger_error_confirm_text = 2131952233;
			
			public const int wrong_finger_error_msg = 2131952234;
			
			public const int yes_me_label = 2131952235;
		}
	}
}
