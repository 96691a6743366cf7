using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace UART_tester
{
    /// <summary>
    /// 切换界面语言：按窗体的本地化资源重新设置窗体、每个子控件和表格列的文字与布局。
    /// </summary>
    public class SetLanguage
    {
        /// <summary>
        /// Only the UI culture changes, so number parsing and formatting stay as they were.
        /// </summary>
        public static void SetLang(string lang, Form form, Type formType)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            ComponentResourceManager resources = new ComponentResourceManager(formType);
            resources.ApplyResources(form, "$this");
            ApplyControls(form, resources);
        }

        private static void ApplyControls(Control parent, ComponentResourceManager resources)
        {
            foreach (Control item in parent.Controls)
            {
                // Mono empties a MaskedTextBox whenever its Mask is set, even to the same mask, so
                // the value the user typed is put back after the resources are applied.
                string text = item.Text;
                resources.ApplyResources(item, item.Name);
                if (item is MaskedTextBox)
                {
                    item.Text = text;
                }
                if (item is DataGridView)
                {
                    foreach (DataGridViewColumn column in ((DataGridView)item).Columns)
                    {
                        resources.ApplyResources(column, column.Name);
                    }
                }
                ApplyControls(item, resources);
            }
        }
    }
}
