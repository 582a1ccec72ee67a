namespace AtmosphericAmmonia_up.Properties
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Drawing;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///  一个强类型的资源类，用于查找本地化的字符串等。
    ///</summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources
    {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }
        
        /// <summary>
        ///  返回此类使用的缓存的 ResourceManager 实例。
        ///</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AtmosphericAmmonia_up.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///  使用此强类型资源类，为所有资源查找
        ///  重写当前线程的 CurrentUICulture 属性。
        ///</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap _201ac4a3db5fc54062b2c3a7f511f378 {
            get {
                object obj = ResourceManager.GetObject("201ac4a3db5fc54062b2c3a7f511f378", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap _8700界面icon_02 {
            get {
                object obj = ResourceManager.GetObject("8700界面icon-02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap _8700界面icon_021 {
            get {
                object obj = ResourceManager.GetObject("8700界面icon-021", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap _8700界面icon_03 {
            get {
                object obj = ResourceManager.GetObject("8700界面icon-03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap _8700界面icon_031 {
            get {
                object obj = ResourceManager.GetObject("8700界面icon-031", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap _8700界面icon_04 {
            get {
                object obj = ResourceManager.GetObject("8700界面icon-04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap _8700界面icon_041 {
            get {
                object obj = ResourceManager.GetObject("8700界面icon-041", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap _8700界面icon_05 {
            get {
                object obj = ResourceManager.GetObject("8700界面icon-05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap _8700界面icon_051 {
            get {
                object obj = ResourceManager.GetObject("8700界面icon-051", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap _8700界面icon_06 {
            get {
                object obj = ResourceManager.GetObject("8700界面icon-06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap _8700界面icon_061 {
            get {
                object obj = ResourceManager.GetObject("8700界面icon-061", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap _8700界面icon_07 {
            get {
                object obj = ResourceManager.GetObject("8700界面icon-07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap _8700界面icon_071 {
            get {
                object obj = ResourceManager.GetObject("8700界面icon-071", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap _8700界面logo_画板_1 {
            get {
                object obj = ResourceManager.GetObject("8700界面logo_画板 1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap logo {
            get {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap logo1 {
            get {
                object obj = ResourceManager.GetObject("logo1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap logo2_抠图 {
            get {
                object obj = ResourceManager.GetObject("logo2 抠图", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  查找类似 (Bitmap) 的 System.Drawing.Bitmap 类型的本地化资源。
        ///</summary>
        public static System.Drawing.Bitmap logo2_抠图1 {
            get {
                object obj = ResourceManager.GetObject("logo2 抠图1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
