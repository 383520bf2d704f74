using System;
using System.Windows.Forms;
using System.Xml;

namespace PriraRio.Resizer
{
    /// <summary>
    /// Keeps the state of input controls as XML attributes, each named by its control's Name, and
    /// puts it back.
    /// </summary>
    class EXBuilder
    {
        /// <summary>
        /// Writes the input controls that sit directly in ctl onto nod: a TextBox's text, a
        /// RadioButton's or CheckBox's checked state, a ComboBox's selected index and a
        /// NumericUpDown's value. Other controls, and those inside child containers, are passed
        /// over.
        /// </summary>
        public static void GetControlAtributes(ref XmlNode nod, Control ctl)
        {
            foreach (Control c in ctl.Controls)
            {
                string val = null;
                if (c is TextBox) val = c.Text;
                else if (c is RadioButton) val = Convert.ToString(((RadioButton)c).Checked);
                else if (c is CheckBox) val = Convert.ToString(((CheckBox)c).Checked);
                else if (c is ComboBox) val = Convert.ToString(((ComboBox)c).SelectedIndex);
                else if (c is NumericUpDown) val = Convert.ToString(((NumericUpDown)c).Value);
                if (val != null)
                {
                    XmlAttribute att = nod.OwnerDocument.CreateAttribute(c.Name);
                    att.Value = val;
                    nod.Attributes.Append(att);
                }
            }
        }

        /// <summary>
        /// Puts back every control under ctl, at any depth, whose name nod holds as an attribute.
        /// Setting a value raises the control's own change events, as the user's input would.
        /// </summary>
        public static void CtlFromXmlNode(XmlNode nod, Control ctl)
        {
            foreach (Control c in ctl.Controls)
            {
                XmlAttribute att = nod.Attributes[c.Name];
                if (att != null)
                {
                    if (c is TextBox) c.Text = att.Value;
                    else if (c is RadioButton) ((RadioButton)c).Checked = Convert.ToBoolean(att.Value);
                    else if (c is CheckBox) ((CheckBox)c).Checked = Convert.ToBoolean(att.Value);
                    else if (c is ComboBox) ((ComboBox)c).SelectedIndex = Convert.ToInt32(att.Value);
                    else if (c is NumericUpDown) ((NumericUpDown)c).Value = Convert.ToDecimal(att.Value);
                }
                CtlFromXmlNode(nod, c);
            }
        }

        public static string GetXmlValue(XmlNode nod, string name)
        {
            return nod.Attributes[name].Value;
        }

        public static double GetXmlDouble(XmlNode nod, string name)
        {
            return Convert.ToDouble(GetXmlValue(nod, name));
        }
    }
}
