using System;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows;
using Localization;

// 將 ComVisible 設定為 false 將使得
// 這個組件中的型別對 COM 元件而言為
// 不可見。若需從 COM 存取此組件中
// 的型別，請在該型別上將 ComVisible 屬性
// 設定為 true。
[assembly: ComVisible(false)]

[assembly: AssemblyInfoAttribute("NeutralResourcesLanguageAttribute:\"Zh-tw\"")]

namespace Localization {
    internal class AssemblyInfoAttribute : Attribute {
        public AssemblyInfoAttribute(string str) {}
    }
}
