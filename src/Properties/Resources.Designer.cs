namespace bookHome.Properties {
    /// <summary>
    ///   یک کلاس برگزیده‌ی مقید به نوع و غیره و غیره و غیره
    /// </summary>
    // این کلاس به‌صورت خودکار توسط کلاس StronglyTypedResourceBuilder
    // که از طریق ابزاری مانند ResGen یا Visual Studio تولید شده است، ایجاد شده است.
    // برای افزودن یا حذف عضو، فایل .ResX خود را ویرایش کنید و سپس برنامه را با گزینه‌ی
    // /str مجددا اجرا کنید یا اینکه پروژه‌ی VS خود را بسازید.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   بازگرداندن نمونه‌ی کش‌شده و موقت ResourceManager استفاده شده توسط این کلاس
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("bookHome.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   تغییر ویژگی Culture در رشته جاری موضوع برای تمام
        ///   جستجوهای منبع منابع که توسط این کلاس انجام می‌شود.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
    }
}
