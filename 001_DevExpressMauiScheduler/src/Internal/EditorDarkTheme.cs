using System.CodeDom.Compiler;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

#nullable disable
namespace DevExpress.Maui.Scheduler.Internal
{
    /// <summary>
    /// Provides resources, such as local styles, to the current application.
    /// </summary>
    [XamlFilePath("ColorThemes/EditorDarkTheme.xaml")]
    public class EditorDarkTheme : ResourceDictionary
    {
        public EditorDarkTheme() => InitializeComponent();

        [GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private void InitializeComponent()
        {
            // Color
            Microsoft.Maui.Graphics.Color mauiColor = new Microsoft.Maui.Graphics.Color(0.16862746f, 0.29411766f, 0.43529412f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor2 = new Microsoft.Maui.Graphics.Color(0.90588236f, 0.90588236f, 0.90588236f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor3 = new Microsoft.Maui.Graphics.Color(0f, 0f, 0f, 0.13333334f);
            Microsoft.Maui.Graphics.Color mauiColor4 = new Microsoft.Maui.Graphics.Color(0.10980392f, 0.105882354f, 0.12156863f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor5 = new Microsoft.Maui.Graphics.Color(0.3764706f, 0.3647059f, 0.4f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor6 = new Microsoft.Maui.Graphics.Color(0.9019608f, 0.88235295f, 0.8980392f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor7 = new Microsoft.Maui.Graphics.Color(0.8156863f, 0.7372549f, 1f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor8 = new Microsoft.Maui.Graphics.Color(0.9019608f, 0.88235295f, 0.8980392f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor9 = new Microsoft.Maui.Graphics.Color(0.7921569f, 0.76862746f, 0.8156863f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor10 = new Microsoft.Maui.Graphics.Color(0.7921569f, 0.76862746f, 0.8156863f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor11 = new Microsoft.Maui.Graphics.Color(0.7921569f, 0.76862746f, 0.8156863f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor12 = Colors.Transparent;
            Microsoft.Maui.Graphics.Color mauiColor13 = new Microsoft.Maui.Graphics.Color(0.5764706f, 0.56078434f, 0.6f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor14 = new Microsoft.Maui.Graphics.Color(0.8156863f, 0.7372549f, 1f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor15 = new Microsoft.Maui.Graphics.Color(0.38431373f, 0.35686275f, 0.44313726f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor16 = new Microsoft.Maui.Graphics.Color(0.7921569f, 0.76862746f, 0.8156863f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor17 = new Microsoft.Maui.Graphics.Color(0.3764706f, 0.3647059f, 0.4f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor18 = new Microsoft.Maui.Graphics.Color(0.75686276f, 0.75686276f, 0.75686276f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor19 = new Microsoft.Maui.Graphics.Color(1f, 1f, 1f, 1f);
            var __current__ = this;
            var __nameScope__ = new NameScope();
            ((ResourceDictionary)__current__).Add("SchedulerHighlightedBackgroundColor", (object)mauiColor);
            ((ResourceDictionary)__current__).Add("SchedulerContentColor", (object)mauiColor2);
            ((ResourceDictionary)__current__).Add("SchedulerOverlaySubstrateColor", (object)mauiColor3);
            ((ResourceDictionary)__current__).Add("SchedulerBackgroundColor", (object)mauiColor4);
            ((ResourceDictionary)__current__).Add("SchedulerBorderColor", (object)mauiColor5);
            ((ResourceDictionary)__current__).Add("SchedulerTextColor", (object)mauiColor6);
            ((ResourceDictionary)__current__).Add("SchedulerElementColor", (object)mauiColor7);
            ((ResourceDictionary)__current__).Add("SchedulerEditPagePrimaryTextColor", (object)mauiColor8);
            ((ResourceDictionary)__current__).Add("SchedulerEditPageSecondaryTextColor", (object)mauiColor9);
            ((ResourceDictionary)__current__).Add("SchedulerEditPageIconColor", (object)mauiColor10);
            ((ResourceDictionary)__current__).Add("SchedulerEditPageSecondaryIconColor", (object)mauiColor11);
            ((ResourceDictionary)__current__).Add("SchedulerEditPageEntryBackgroundColor", (object)mauiColor12);
            ((ResourceDictionary)__current__).Add("SchedulerEditPageEntryBorderColor", (object)mauiColor13);
            ((ResourceDictionary)__current__).Add("SchedulerEditPageAccentColor", (object)mauiColor14);
            ((ResourceDictionary)__current__).Add("SchedulerEditPageSeparatorColor", (object)mauiColor15);
            ((ResourceDictionary)__current__).Add("SchedulerEditPageHeaderTextColor", (object)mauiColor16);
            ((ResourceDictionary)__current__).Add("SchedulerEditPageHeaderPlaceholderColor", (object)mauiColor17);
            ((ResourceDictionary)__current__).Add("SchedulerEditPageDisabledColor", (object)mauiColor18);
            ((ResourceDictionary)__current__).Add("SchedulerEditPageSelectedWeekdayTextColor", (object)mauiColor19);
        }
    }
}
