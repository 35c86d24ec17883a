/*
 * Shows one move's details in a window. The constructor fills the designer-built labels and the
 * type image from its arguments, so InitializeComponent has to run before any of them is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinFormsApp1
{
    public partial class moveform : Form
    {
        public moveform(Image typeImage, string name, string effect, string shortEffect, int? pp, int priority, int? power, int? accuracy, pokeindexResults damageClass)
        {
            InitializeComponent();
            typeImageBox.Image = typeImage;
            nameLabel.Text = name;
            effectLabel.Text = effect;
            shortEffectLabel.Text = shortEffect;
            // A null power or accuracy (as for status moves) shows empty.
            ppLabel.Text = "PP: " + pp;
            priorityLabel.Text = "Priority: " + priority;
            powerLabel.Text = "Power: " + power;
            accuracyLabel.Text = "Accuracy: " + accuracy;
            // damageClass must not be null, since its name is read here.
            damageClassLabel.Text = "Damage class: " + damageClass.name;
        }
    }
}
