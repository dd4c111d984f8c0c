namespace ValvaLor.Cobalt.Droid
{
    /// <summary>
    ///  Resource类是自动生成的资源文件服务，用于跟踪应用程序资源。
    ///  Resource类会在应用程序追加新的资源后从新创建。在每次修改Resources文件夹后，就会
    ///  运行Xamarin.Android.Build.Tasks.targets目录，这样就允许从应用的xml文件里自动创建
    ///  相应资源。
    ///        
    ///  在修改资源属性时，不应该手动创建修改Resource类。一旦生成Resource类后，
    ///  资源ID在应用程序的整个生命周期中保持不变。手动修改此类的内容会引入意想不到
    ///  的结果，同时也不会产生什么作用。
    /// </summary>
    public partial class Resource
    {
        public partial class Styleable
        {
            private Styleable()
            {
            }
        }

        public partial class Xml
        {
            // aapt resource value: 0x7f160000
            public const int backup_rules = 2132148224;

            // aapt resource value: 0x7f160001
            public const int filepaths = 2132148225;

            // aapt resource value: 0x7f160002
            public const int image_share_filepaths = 2132148226;

            // aapt resource value: 0x7f160003
            public const int provider_paths = 2132148227;

            // aapt resource value: 0x7f160004
            public const int standalone_badge = 2132148228;

            // aapt resource value: 0x7f160005
            public const int standalone_badge_gravity_bottom_end = 2132148229;

            // aapt resource value: 0x7f160006
            public const int standalone_badge_gravity_bottom_start = 2132148230;

            // aapt resource value: 0x7f160007
            public const int standalone_badge_gravity_top_start = 2132148231;

            // aapt resource value: 0x7f160008
            public const int standalone_badge_offset = 2132148232;

            // aapt resource value: 0x7f160009
            public const int xamarin_essentials_fileprovider_file_paths = 2132148233;
            
            static Xml()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Xml()
            {
            }
        }
    }
}
