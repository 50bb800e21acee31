#pragma warning disable 1591

namespace MpPlayer.Droid {
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		
		static Resource() {
			Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::MvvmCross.Binding.Droid.Resource.Attribute.MvxBind = 2130771977;
			global::MvvmCross.Binding.Droid.Resource.Attribute.MvxDropDownItemTemplate = 2130771981;
			global::MvvmCross.Binding.Droid.Resource.Attribute.MvxGroupItemTemplate = 2130771982;
			global::MvvmCross.Binding.Droid.Resource.Attribute.MvxItemTemplate = 2130771980;
			global::MvvmCross.Binding.Droid.Resource.Attribute.MvxLang = 2130771978;
			global::MvvmCross.Binding.Droid.Resource.Attribute.MvxSource = 2130771983;
			global::MvvmCross.Binding.Droid.Resource.Attribute.MvxTemplate = 2130771979;
			global::MvvmCross.Binding.Droid.Resource.Id.MvvmCrossTagId = 2131296256;
			global::MvvmCross.Binding.Droid.Resource.Id.MvxBindingTagUnique = 2131296257;
			global::MvvmCross.Binding.Droid.Resource.Styleable.MvxBinding = global::MpPlayer.Droid.Resource.Styleable.MvxBinding;
			global::MvvmCross.Binding.Droid.Resource.Styleable.MvxBinding_MvxBind = 0;
			global::MvvmCross.Binding.Droid.Resource.Styleable.MvxBinding_MvxLang = 1;
			global::MvvmCross.Binding.Droid.Resource.Styleable.MvxControl = global::MpPlayer.Droid.Resource.Styleable.MvxControl;
			global::MvvmCross.Binding.Droid.Resource.Styleable.MvxControl_MvxTemplate = 0;
			global::MvvmCross.Binding.Droid.Resource.Styleable.MvxExpandableListView = global::MpPlayer.Droid.Resource.Styleable.MvxExpandableListView;
			global::MvvmCross.Binding.Droid.Resource.Styleable.MvxExpandableListView_MvxGroupItemTemplate = 0;
			global::MvvmCross.Binding.Droid.Resource.Styleable.MvxImageView = global::MpPlayer.Droid.Resource.Styleable.MvxImageView;
			global::MvvmCross.Binding.Droid.Resource.Styleable.MvxImageView_MvxSource = 0;
			global::MvvmCross.Binding.Droid.Resource.Styleable.MvxListView = global::MpPlayer.Droid.Resource.Styleable.MvxListView;
			global::MvvmCross.Binding.Droid.Resource.Styleable.MvxListView_MvxDropDownItemTemplate = 1;
			global::MvvmCross.Binding.Droid.Resource.Styleable.MvxListView_MvxItemTemplate = 0;
			global::MvvmCross.Plugins.Network.Droid.Resource.String.ApplicationName = 2131034140;
			global::MvvmCross.Plugins.Network.Droid.Resource.String.Hello = 2131034139;
		}
		
		public partial class Attribute {
			
			// aapt resource value: 2130771977
			public const int MvxBind = 2130771977;
			
			// aapt resource value: 2130771981
			public const int MvxDropDownItemTemplate = 2130771981;
			
			// aapt resource value: 2130771982
			public const int MvxGroupItemTemplate = 2130771982;
			
			// aapt resource value: 2130771980
			public const int MvxItemTemplate = 2130771980;
			
			// aapt resource value: 2130771978
			public const int MvxLang = 2130771978;
			
			// aapt resource value: 2130771983
			public const int MvxSource = 2130771983;
			
			// aapt resource value: 2130771979
			public const int MvxTemplate = 2130771979;
			
			// aapt resource value: 2130771974
			public const int adSize = 2130771974;
			
			// aapt resource value: 2130771975
			public const int adSizes = 2130771975;
			
			// aapt resource value: 2130771976
			public const int adUnitId = 2130771976;
			
			// aapt resource value: 2130771971
			public const int buttonSize = 2130771971;
			
			// aapt resource value: 2130771970
			public const int circleCrop = 2130771970;
			
			// aapt resource value: 2130771972
			public const int colorScheme = 2130771972;
			
			// aapt resource value: 2130771969
			public const int imageAspectRatio = 2130771969;
			
			// aapt resource value: 2130771968
			public const int imageAspectRatioAdjust = 2130771968;
			
			// aapt resource value: 2130771973
			public const int scopeUris = 2130771973;
			
			static Attribute() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Color {
			
			// aapt resource value: 2131099657
			public const int card_background = 2131099657;
			
			// aapt resource value: 2131099660
			public const int card_detailing = 2131099660;
			
			// aapt resource value: 2131099658
			public const int card_shadow_1 = 2131099658;
			
			// aapt resource value: 2131099659
			public const int card_shadow_2 = 2131099659;
			
			// aapt resource value: 2131099664
			public const int color_blue = 2131099664;
			
			// aapt resource value: 2131099665
			public const int color_grey = 2131099665;
			
			// aapt resource value: 2131099671
			public const int common_google_signin_btn_text_dark = 2131099671;
			
			// aapt resource value: 2131099648
			public const int common_google_signin_btn_text_dark_default = 2131099648;
			
			// aapt resource value: 2131099649
			public const int common_google_signin_btn_text_dark_disabled = 2131099649;
			
			// aapt resource value: 2131099650
			public const int common_google_signin_btn_text_dark_focused = 2131099650;
			
			// aapt resource value: 2131099651
			public const int common_google_signin_btn_text_dark_pressed = 2131099651;
			
			// aapt resource value: 2131099672
			public const int common_google_signin_btn_text_light = 2131099672;
			
			// aapt resource value: 2131099652
			public const int common_google_signin_btn_text_light_default = 2131099652;
			
			// aapt resource value: 2131099653
			public const int common_google_signin_btn_text_light_disabled = 2131099653;
			
			// aapt resource value: 2131099654
			public const int common_google_signin_btn_text_light_focused = 2131099654;
			
			// aapt resource value: 2131099655
			public const int common_google_signin_btn_text_light_pressed = 2131099655;
			
			// aapt resource value: 2131099673
			public const int common_google_signin_btn_tint = 2131099673;
			
			// aapt resource value: 2131099662
			public const int mytheme_background = 2131099662;
			
			// aapt resource value: 2131099666
			public const int primary_color = 2131099666;
			
			// aapt resource value: 2131099669
			public const int primary_dark = 2131099669;
			
			// aapt resource value: 2131099667
			public const int primary_text_color = 2131099667;
			
			// aapt resource value: 2131099661
			public const int primary_text_material_light = 2131099661;
			
			// aapt resource value: 2131099670
			public const int received_message_color = 2131099670;
			
			// aapt resource value: 2131099668
			public const int secondary_text_color = 2131099668;
			
			// aapt resource value: 2131099663
			public const int sent_message_color = 2131099663;
			
			// aapt resource value: 2131099656
			public const int transparent = 2131099656;
			
			static Color() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 2130837504
			public const int common_full_open_on_phone = 2130837504;
			
			// aapt resource value: 2130837505
			public const int common_google_signin_btn_icon_dark = 2130837505;
			
			// aapt resource value: 2130837506
			public const int common_google_signin_btn_icon_dark_focused = 2130837506;
			
			// aapt resource value: 2130837507
			public const int common_google_signin_btn_icon_dark_normal = 2130837507;
			
			// aapt resource value: 2130837508
			public const int common_google_signin_btn_icon_dark_normal_background = 2130837508;
			
			// aapt resource value: 2130837509
			public const int common_google_signin_btn_icon_disabled = 2130837509;
			
			// aapt resource value: 2130837510
			public const int common_google_signin_btn_icon_light = 2130837510;
			
			// aapt resource value: 2130837511
			public const int common_google_signin_btn_icon_light_focused = 2130837511;
			
			// aapt resource value: 2130837512
			public const int common_google_signin_btn_icon_light_normal = 2130837512;
			
			// aapt resource value: 2130837513
			public const int common_google_signin_btn_icon_light_normal_background = 2130837513;
			
			// aapt resource value: 2130837514
			public const int common_google_signin_btn_text_dark = 2130837514;
			
			// aapt resource value: 2130837515
			public const int common_google_signin_btn_text_dark_focused = 2130837515;
			
			// aapt resource value: 2130837516
			public const int common_google_signin_btn_text_dark_normal = 2130837516;
			
			// aapt resource value: 2130837517
			public const int common_google_signin_btn_text_dark_normal_background = 2130837517;
			
			// aapt resource value: 2130837518
			public const int common_google_signin_btn_text_disabled = 2130837518;
			
			// aapt resource value: 2130837519
			public const int common_google_signin_btn_text_light = 2130837519;
			
			// aapt resource value: 2130837520
			public const int common_google_signin_btn_text_light_focused = 2130837520;
			
			// aapt resource value: 2130837521
			public const int common_google_signin_btn_text_light_normal = 2130837521;
			
			// aapt resource value: 2130837522
			public const int common_google_signin_btn_text_light_normal_background = 2130837522;
			
			// aapt resource value: 2130837523
			public const int fast_forward = 2130837523;
			
			// aapt resource value: 2130837524
			public const int googleg_disabled_color_18 = 2130837524;
			
			// aapt resource value: 2130837525
			public const int googleg_standard_color_18 = 2130837525;
			
			// aapt resource value: 2130837526
			public const int Icon = 2130837526;
			
			// aapt resource value: 2130837527
			public const int iconplayer = 2130837527;
			
			// aapt resource value: 2130837528
			public const int MpIconpng = 2130837528;
			
			// aapt resource value: 2130837529
			public const int mySplash = 2130837529;
			
			// aapt resource value: 2130837530
			public const int naaterasol = 2130837530;
			
			// aapt resource value: 2130837531
			public const int pause_button = 2130837531;
			
			// aapt resource value: 2130837532
			public const int play_button = 2130837532;
			
			// aapt resource value: 2130837533
			public const int rewind = 2130837533;
			
			// aapt resource value: 2130837534
			public const int splash = 2130837534;
			
			static Drawable() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 2131296256
			public const int MvvmCrossTagId = 2131296256;
			
			// aapt resource value: 2131296257
			public const int MvxBindingTagUnique = 2131296257;
			
			// aapt resource value: 2131296267
			public const int adView = 2131296267;
			
			// aapt resource value: 2131296258
			public const int adjust_height = 2131296258;
			
			// aapt resource value: 2131296259
			public const int adjust_width = 2131296259;
			
			// aapt resource value: 2131296264
			public const int auto = 2131296264;
			
			// aapt resource value: 2131296270
			public const int btnpause = 2131296270;
			
			// aapt resource value: 2131296271
			public const int btnstart = 2131296271;
			
			// aapt resource value: 2131296269
			public const int btnstop = 2131296269;
			
			// aapt resource value: 2131296265
			public const int dark = 2131296265;
			
			// aapt resource value: 2131296261
			public const int icon_only = 2131296261;
			
			// aapt resource value: 2131296266
			public const int light = 2131296266;
			
			// aapt resource value: 2131296268
			public const int listview1 = 2131296268;
			
			// aapt resource value: 2131296260
			public const int none = 2131296260;
			
			// aapt resource value: 2131296262
			public const int standard = 2131296262;
			
			// aapt resource value: 2131296263
			public const int wide = 2131296263;
			
			static Id() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Integer {
			
			// aapt resource value: 2131230720
			public const int google_play_services_version = 2131230720;
			
			static Integer() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 2130903040
			public const int item_naat = 2130903040;
			
			// aapt resource value: 2130903041
			public const int MainView = 2130903041;
			
			// aapt resource value: 2130903042
			public const int SplashScreen = 2130903042;
			
			static Layout() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Raw {
			
			// aapt resource value: 2130968576
			public const int a10 = 2130968576;
			
			// aapt resource value: 2130968577
			public const int a11 = 2130968577;
			
			// aapt resource value: 2130968578
			public const int a12 = 2130968578;
			
			// aapt resource value: 2130968579
			public const int a13 = 2130968579;
			
			// aapt resource value: 2130968580
			public const int a2 = 2130968580;
			
			// aapt resource value: 2130968581
			public const int a3 = 2130968581;
			
			// aapt resource value: 2130968582
			public const int a4 = 2130968582;
			
			// aapt resource value: 2130968583
			public const int a5 = 2130968583;
			
			// aapt resource value: 2130968584
			public const int a6 = 2130968584;
			
			// aapt resource value: 2130968585
			public const int a7 = 2130968585;
			
			// aapt resource value: 2130968586
			public const int a8 = 2130968586;
			
			// aapt resource value: 2130968587
			public const int a9 = 2130968587;
			
			static Raw() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 2131034140
			public const int ApplicationName = 2131034140;
			
			// aapt resource value: 2131034139
			public const int Hello = 2131034139;
			
			// aapt resource value: 2131034112
			public const int accept = 2131034112;
			
			// aapt resource value: 2131034142
			public const int app_name = 2131034142;
			
			// aapt resource value: 2131034122
			public const int common_google_play_services_enable_button = 2131034122;
			
			// aapt resource value: 2131034123
			public const int common_google_play_services_enable_text = 2131034123;
			
			// aapt resource value: 2131034124
			public const int common_google_play_services_enable_title = 2131034124;
			
			// aapt resource value: 2131034125
			public const int common_google_play_services_install_button = 2131034125;
			
			// aapt resource value: 2131034126
			public const int common_google_play_services_install_text = 2131034126;
			
			// aapt resource value: 2131034127
			public const int common_google_play_services_install_title = 2131034127;
			
			// aapt resource value: 2131034128
			public const int common_google_play_services_notification_ticker = 2131034128;
			
			// aapt resource value: 2131034138
			public const int common_google_play_services_unknown_issue = 2131034138;
			
			// aapt resource value: 2131034129
			public const int common_google_play_services_unsupported_text = 2131034129;
			
			// aapt resource value: 2131034130
			public const int common_google_play_services_update_button = 2131034130;
			
			// aapt resource value: 2131034131
			public const int common_google_play_services_update_text = 2131034131;
			
			// aapt resource value: 2131034132
			public const int common_google_play_services_update_title = 2131034132;
			
			// aapt resource value: 2131034133
			public const int common_google_play_services_updating_text = 2131034133;
			
			// aapt resource value: 2131034134
			public const int common_google_play_services_wear_update_text = 2131034134;
			
			// aapt resource value: 2131034135
			public const int common_open_on_phone = 2131034135;
			
			// aapt resource value: 2131034136
			public const int common_signin_button_text = 2131034136;
			
			// aapt resource value: 2131034137
			public const int common_signin_button_text_long = 2131034137;
			
			// aapt resource value: 2131034113
			public const int create_calendar_message = 2131034113;
			
			// aapt resource value: 2131034114
			public const int create_calendar_title = 2131034114;
			
			// aapt resource value: 2131034115
			public const int debug_menu_ad_information = 2131034115;
			
			// aapt resource value: 2131034116
			public const int debug_menu_creative_preview = 2131034116;
			
			// aapt resource value: 2131034117
			public const int debug_menu_title = 2131034117;
			
			// aapt resource value: 2131034118
			public const int debug_menu_troubleshooting = 2131034118;
			
			// aapt resource value: 2131034119
			public const int decline = 2131034119;
			
			// aapt resource value: 2131034141
			public const int hello = 2131034141;
			
			// aapt resource value: 2131034120
			public const int store_picture_message = 2131034120;
			
			// aapt resource value: 2131034121
			public const int store_picture_title = 2131034121;
			
			static String() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Style {
			
			// aapt resource value: 2131165189
			public const int MyTheme = 2131165189;
			
			// aapt resource value: 2131165184
			public const int Theme_IAPTheme = 2131165184;
			
			// aapt resource value: 2131165185
			public const int Theme_Splash = 2131165185;
			
			// aapt resource value: 2131165188
			public const int next_button_style = 2131165188;
			
			// aapt resource value: 2131165187
			public const int send_message_field = 2131165187;
			
			// aapt resource value: 2131165186
			public const int single_input_style = 2131165186;
			
			static Style() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public partial class Styleable {
			
			// aapt resource value: { 0x7f010004,0x7f010005,0x7f010006 }
			public static int[] AdsAttrs = new int[] {
					2130771974,
					2130771975,
					2130771976};
			
			// aapt resource value: 0
			public const int AdsAttrs_adSize = 0;
			
			// aapt resource value: 1
			public const int AdsAttrs_adSizes = 1;
			
			// aapt resource value: 2
			public const int AdsAttrs_adUnitId = 2;
			
			// aapt resource value: { 0x7f010000,0x7f010001,0x7f010002 }
			public static int[] LoadingImageView = new int[] {
					2130771968,
					2130771969,
					2130771970};
			
			// aapt resource value: 2
			public const int LoadingImageView_circleCrop = 2;
			
			// aapt resource value: 1
			public const int LoadingImageView_imageAspectRatio = 1;
			
			// aapt resource value: 0
			public const int LoadingImageView_imageAspectRatioAdjust = 0;
			
			// aapt resource value: { 0x7f010009,0x7f01000a }
			public static int[] MvxBinding = new int[] {
					2130771977,
					2130771978};
			
			// aapt resource value: 0
			public const int MvxBinding_MvxBind = 0;
			
			// aapt resource value: 1
			public const int MvxBinding_MvxLang = 1;
			
			// aapt resource value: { 0x7f01000b }
			public static int[] MvxControl = new int[] {
					2130771979};
			
			// aapt resource value: 0
			public const int MvxControl_MvxTemplate = 0;
			
			// aapt resource value: { 0x7f01000e }
			public static int[] MvxExpandableListView = new int[] {
					2130771982};
			
			// aapt resource value: 0
			public const int MvxExpandableListView_MvxGroupItemTemplate = 0;
			
			// aapt resource value: { 0x7f01000f }
			public static int[] MvxImageView = new int[] {
					2130771983};
			
			// aapt resource value: 0
			public const int MvxImageView_MvxSource = 0;
			
			// aapt resource value: { 0x7f01000c,0x7f01000d }
			public static int[] MvxListView = new int[] {
					2130771980,
					2130771981};
			
			// aapt resource value: 1
			public const int MvxListView_MvxDropDownItemTemplate = 1;
			
			// aapt resource value: 0
			public const int MvxListView_MvxItemTemplate = 0;
			
			// aapt resource value: { 0x7f010003,0x7f010007,0x7f010008 }
			public static int[] SignInButton = new int[] {
					2130771971,
					2130771972,
					2130771973};
			
			// aapt resource value: 0
			public const int SignInButton_buttonSize = 0;
			
			// aapt resource value: 1
			public const int SignInButton_colorScheme = 1;
			
			// aapt resource value: 2
			public const int SignInButton_scopeUris = 2;
			
			static Styleable() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
