#pragma warning disable 1591

namespace ValvaLor.Cobalt.Droid {
    public partial class Resource {
        
        public partial class Drawable {
            
            // aapt resource value: 0x7f080000
            public const int atmsmall = 2131230720;

            // aapt resource value: 0x7f080001
            public const int blue_circle_shape = 2131230721;

            // aapt resource value: 0x7f080002
            public const int ic_notification = 2131230722;

            // aapt resource value: 0x7f080003
            public const int link_arrow = 2131230723;

            // aapt resource value: 0x7f080004
            public const int pin_big_outline = 2131230724;

            // aapt resource value: 0x7f080005
            public const int pin_big_solid = 2131230725;

            // aapt resource value: 0x7f080006
            public const int pin_bigger = 2131230726;

            // aapt resource value: 0x7f080007
            public const int pin_small_solid = 2131230727;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public class Font {
            
            // aapt resource value: 0x7f090000
            public const int asdk_roboto_regular = 2131296256;
            
            // aapt resource value: 0x7f090001
            public const int asdk_tele_grotesk_bold = 2131296257;
            
            // aapt resource value: 0x7f090002
            public const int asdk_tele_grotesk_ultra = 2131296258;
            
            // aapt resource value: 0x7f090003
            public const int tele_neo_bold = 2131296259;
            
            // aapt resource value: 0x7f090004
            public const int tele_neo_extra_bold = 2131296260;
            
            // aapt resource value: 0x7f090005
            public const int tele_neo_regular = 2131296261;
            
            static Font() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Font() {
            }
        }
        
        public partial class Animation {
            
            // aapt resource value: 0x7f010000
            public const int anim_slide_in_bottom = 2130771968;

            // aapt resource value: 0x7f010001
            public const int anim_slide_in_right = 2130771969;

            // aapt resource value: 0x7f010002
            public const int anim_slide_out_left = 2130771970;

            // aapt resource value: 0x7f010003
            public const int anim_slide_out_top = 2130771971;

            // aapt resource value: 0x7f010004
            public const int anim_zoom_in = 2130771972;

            // aapt resource value: 0x7f010005
            public const int anim_zoom_out = 2130771973;

            // aapt resource value: 0x7f010006
            public const int enter_down = 2130771974;

            // aapt resource value: 0x7f010007
            public const int enter_left = 2130771975;

            // aapt resource value: 0x7f010008
            public const int enter_right = 2130771976;

            // aapt resource value: 0x7f010009
            public const int enter_up = 2130771977;

            // aapt resource value: 0x7f01000a
            public const int exit_down = 2130771978;

            // aapt resource value: 0x7f01000b
            public const int exit_left = 2130771979;

            // aapt resource value: 0x7f01000c
            public const int exit_right = 2130771980;

            // aapt resource value: 0x7f01000d
            public const int exit_up = 2130771981;
            
            static Animation() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Animation() {
            }
        }
        
        public partial class Id {
            
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public partial class Layout {
            
            // aapt resource value: 0x7f0d0000
            public const int Tabbar = 2131558400;

            // aapt resource value: 0x7f0d0001
            public const int Toolbar = 2131558401;

            // aapt resource value: 0x7f0d0002
            public const int add_to_googlepay_button = 2131558402;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public partial class Raw {
            
            // aapt resource value: 0x7f120000
            public const int mapstyle = 2131886080;
            
            static Raw() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Raw() {
            }
        }
    }
}
#pragma warning restore 1591
