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
    [XamlFilePath("ColorThemes/EditorLightTheme.xaml")]
    public class EditorLightTheme : ResourceDictionary
    {
        public EditorLightTheme() => InitializeComponent();

        [GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private void InitializeComponent()
        {
            // Color
            Microsoft.Maui.Graphics.Color mauiColor = new Microsoft.Maui.Graphics.Color(0.9019608f, 0.95686275f, 1f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor2 = new Microsoft.Maui.Graphics.Color(0.2509804f, 0.25490198f, 0.26666668f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor3 = new Microsoft.Maui.Graphics.Color(0f, 0f, 0f, 0.13333334f);
            Microsoft.Maui.Graphics.Color mauiColor4 = new Microsoft.Maui.Graphics.Color(1f, 1f, 1f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor5 = new Microsoft.Maui.Graphics.Color(0.7882353f, 0.77254903f, 0.7921569f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor6 = new Microsoft.Maui.Graphics.Color(0.10980392f, 0.105882354f, 0.12156863f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor7 = new Microsoft.Maui.Graphics.Color(0.40392157f, 0.3137255f, 0.6431373f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor8 = new Microsoft.Maui.Graphics.Color(0.10980392f, 0.105882354f, 0.12156863f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor9 = new Microsoft.Maui.Graphics.Color(0.28627452f, 0.27058825f, 0.30980393f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor10 = new Microsoft.Maui.Graphics.Color(0.28627452f, 0.27058825f, 0.30980393f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor11 = new Microsoft.Maui.Graphics.Color(0.28627452f, 0.27058825f, 0.30980393f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor12 = new Microsoft.Maui.Graphics.Color(1f, 1f, 1f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor13 = new Microsoft.Maui.Graphics.Color(0.28627452f, 0.27058825f, 0.30980393f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor14 = new Microsoft.Maui.Graphics.Color(0.40392157f, 0.3137255f, 0.6431373f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor15 = new Microsoft.Maui.Graphics.Color(0.7921569f, 0.76862746f, 0.8156863f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor16 = new Microsoft.Maui.Graphics.Color(0.28627452f, 0.27058825f, 0.30980393f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor17 = new Microsoft.Maui.Graphics.Color(0.68235296f, 0.6627451f, 0.7058824f, 1f);
            Microsoft.Maui.Graphics.Color mauiColor18 = new Microsoft.Maui.Graphics.Color(0.54509807f, 0.5568628f, 0.5803922f, 1f);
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
