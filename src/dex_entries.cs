/*
 * Shows a Pokémon's flavor-text entries and name in one language chosen from a combo box. The
 * constructor gathers the distinct language codes from the entries, with "en" first, fills the
 * combo box and draws the English entries and name. The combo box only records the chosen
 * language. Pressing Update disposes the current panels and redraws the entries and name in that
 * language.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WinFormsApp1
{
    public partial class dex_entries : Form
    {
        public dex_entries(List<pokemonFlavorTextEntry> list, List<pokemonName> pokemonNames, string name)
        {
            InitializeComponent();
            languages = new List<string>();
            // Because "en" is added first and index 0 is selected, the initial view is English
            // even when no English entries exist; in that case the panel stays empty and the title
            // stays "label1".
            selectedLanguage = "en";
            dexEntryList = list;
            names = pokemonNames;
            languages.Add("en");
            foreach (pokemonFlavorTextEntry dexEntry in dexEntryList)
            {
                if (!languages.Contains(dexEntry.language.name))
                {
                    languages.Add(dexEntry.language.name);
                }
            }
            foreach (String language in languages)
            {
                comboBox1.Items.Add(language);
            }
            // Setting the index raises SelectedIndexChanged, which sets selectedLanguage to the
            // same "en".
            comboBox1.SelectedIndex = 0;
            updateDexEntries();
            updateName();
        }

        /// <summary>
        /// The last name whose language matches wins; with no match the label keeps its previous
        /// text.
        /// </summary>
        private void updateName()
        {
            foreach (pokemonName name in names)
            {
                if (name.language.name == selectedLanguage)
                {
                    label1.Text = name.name;
                }
            }
        }


        private void updateDexEntries()
        {
            foreach (pokemonFlavorTextEntry dexEntry in dexEntryList)
            {
                if (dexEntry.language.name == selectedLanguage)
                {
                    string text = dexEntry.flavor_text;
                    text = text.Replace("\f", "\n").Replace("\u00AD\n", "").Replace("\u00AD", "").Replace(" -\n", " - ").Replace("-\n", "-").Replace("\n", " ");
                    Panel panel = new Panel() { Size = new Size(1050, 300), BorderStyle = BorderStyle.FixedSingle };
                    Label versionLabel = new Label();
                    versionLabel.Text = Program.ToTitleCase(dexEntry.version.name);
                    Label textLabel = new Label();
                    textLabel.Text = text;
                    textLabel.Location = new Point(10, 80);
                    versionLabel.Location = new Point(10, 10);
                    versionLabel.AutoSize = true;
                    versionLabel.Font = new Font(versionLabel.Font.FontFamily, 16);
                    textLabel.AutoSize = true;
                    // Capping the width at 1000 makes the auto-sized label wrap inside the
                    // 1050-wide panel.
                    textLabel.MaximumSize = new Size(1000, this.MaximumSize.Height);
                    panel.Controls.Add(versionLabel);
                    panel.Controls.Add(textLabel);
                    // The height reuses the version label's top as a bottom margin: text ending at
                    // y=140 gives a 150-high panel.
                    panel.Size = new Size(panel.Size.Width, textLabel.Bottom + versionLabel.Top);
                    flowLayoutPanel1.Controls.Add(panel);
                }
            }
        }


        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dex_entries_Load(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectedLanguage = comboBox1.SelectedItem.ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Clear first, or the new panels append to the old ones. Disposing them frees their
            // window handles.
            foreach (Control panel in flowLayoutPanel1.Controls.Cast<Control>().ToList())
            {
                panel.Dispose();
            }
            flowLayoutPanel1.Controls.Clear();
            // Text is used here rather than SelectedItem, so a value typed into the combo box is
            // also used; an unknown code yields no panels and leaves the name unchanged.
            selectedLanguage = comboBox1.Text;
            updateDexEntries();
            updateName();
        }
    }
}
