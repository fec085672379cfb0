// Stand-in for the ERP client's shared language combo (Erp.UI.Controls.Combos): lists the languages
// the machine knows.
using System.Data;
using System.Globalization;
using Ice.Lib.Framework;

namespace Erp.UI.Controls.Combos
{
    public class LangNameCombo : EpiUltraCombo
    {
        public LangNameCombo()
        {
            var languages = new DataTable();
            languages.Columns.Add("LangNameID");
            languages.Columns.Add("Description");
            foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.NeutralCultures))
                if (culture.Name != "")
                    languages.Rows.Add(culture.Name, culture.EnglishName);
            languages.DefaultView.Sort = "Description";
            SetDataBinding(languages.DefaultView, "LangNameID", "Description");
        }

        /// <summary>
        /// Only stored; nothing here acts on these settings, unlike the real combo.
        /// </summary>
        public string DescColumnName { get; set; }
        public object EpiAltSearchMethod { get; set; }
        public string EpiContextMenuKey { get; set; }
    }
}
