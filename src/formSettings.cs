/*
 * Edits the relay configuration handed in by the caller. The constructor copies its values into
 * the controls. Save copies the edited values back into the same object, writes them to
 * settings.xml in the startup folder, and closes the form. Cancel only closes, so no edit reaches
 * the object or the file. The serial number is shown read-only and is neither copied back nor
 * written. Each weekday box holds a timetable path, which one shared browse handler fills for all
 * five days.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace RelayService
{
    public partial class formSettings : Form
    {
        /// <summary>
        /// Kept so that Save can write the edited values back into the object the caller passed.
        /// </summary>
        private RelayConfig relayConfig;

        /// <summary>
        /// Shows the values of the given configuration. Save stores the edited values back in that
        /// same object and writes settings.xml where LoadConfig reads it.
        /// </summary>
        public formSettings(RelayConfig rConfig)
        {
            // Must come before the controls are filled, because it is what creates them.
            InitializeComponent();
            relayConfig = rConfig;

            txtSerialNumber.Text = rConfig.SerialNumber;
            txtActivationKey.Text = rConfig.ActivationKey;
            chkRelay1.Checked = rConfig.Relay1;
            chkRelay2.Checked = rConfig.Relay2;
            txtMonday.Text = rConfig.MondayConfig;
            txtTuesday.Text = rConfig.TuesdayConfig;
            txtWednesday.Text = rConfig.WednesdayConfig;
            txtThursday.Text = rConfig.ThursdayConfig;
            txtFriday.Text = rConfig.FridayConfig;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Each browse button's Tag is the text box of its weekday.
            if (openConfigFileDialog.ShowDialog() == DialogResult.OK)
                ((TextBox)((Button)sender).Tag).Text = openConfigFileDialog.FileName;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // SerialNumber is left as the caller had it; only the fields the user can edit are
            // copied back.
            relayConfig.ActivationKey = txtActivationKey.Text;
            relayConfig.Relay1 = chkRelay1.Checked;
            relayConfig.Relay2 = chkRelay2.Checked;
            relayConfig.MondayConfig = txtMonday.Text;
            relayConfig.TuesdayConfig = txtTuesday.Text;
            relayConfig.WednesdayConfig = txtWednesday.Text;
            relayConfig.ThursdayConfig = txtThursday.Text;
            relayConfig.FridayConfig = txtFriday.Text;

            // Indented output keeps the file readable; any earlier settings.xml in the startup
            // folder is overwritten.
            XmlWriterSettings writerSettings = new XmlWriterSettings();
            writerSettings.Indent = true;
            XmlWriter textWriter = XmlWriter.Create(Application.StartupPath + @"\settings.xml", writerSettings);
            textWriter.WriteStartDocument();
            // The root and element names written here are the ones LoadConfig looks up, so
            // renaming one on either side loses that setting on the next start.
            textWriter.WriteStartElement("Settings");
            WriteSetting(textWriter, "ActivationKey", relayConfig.ActivationKey);
            // The flags are stored as the words Enabled and Disabled, the same form settings.xml
            // already uses for Relay1 and Relay2.
            WriteSetting(textWriter, "Relay1", relayConfig.Relay1 ? "Enabled" : "Disabled");
            WriteSetting(textWriter, "Relay2", relayConfig.Relay2 ? "Enabled" : "Disabled");
            WriteSetting(textWriter, "Monday", relayConfig.MondayConfig);
            WriteSetting(textWriter, "Tuesday", relayConfig.TuesdayConfig);
            WriteSetting(textWriter, "Wednesday", relayConfig.WednesdayConfig);
            WriteSetting(textWriter, "Thursday", relayConfig.ThursdayConfig);
            WriteSetting(textWriter, "Friday", relayConfig.FridayConfig);
            textWriter.WriteEndElement();
            textWriter.WriteEndDocument();
            // Close flushes the writer and releases the file before the form goes away, so the
            // next start can read the complete document.
            textWriter.Close();

            Close();
        }

        private void WriteSetting(XmlWriter textWriter, string name, string value)
        {
            // A full end tag, so that LoadConfig reads an empty value back as empty text.
            textWriter.WriteStartElement(name);
            textWriter.WriteString(value);
            textWriter.WriteFullEndElement();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
