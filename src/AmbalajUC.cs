/*
 * Drives a two-level packaging picker: Start loads the top-level rows into the first combo box,
 * and each change of its selection reloads the second box with that row's children from
 * DatabaseClass, hiding it when there are none.
 */
using System;
using System.Windows.Forms;

namespace SydeTia {
    public partial class AmbalajUC : UserControl {
        public AmbalajUC() {
            InitializeComponent();

        }

        //load ambalaj uc
        public void Start() {

            this.ambalajDT = DatabaseClass.getAmbalajParent();
            ambalajComboBox.DataSource = this.ambalajDT;
        }

        //ambalaj combobox selected index changed
        private void ambalajComboBox_SelectedIndexChanged(object sender, EventArgs e) {

            // A null SelectedValue converts to 0, which yields an empty child table.
            this.ambalajChildDT = DatabaseClass.getAmbalajChild(Convert.ToInt32(ambalajComboBox.SelectedValue));
            ambalajChildComboBox.DataSource = this.ambalajChildDT;

            if (ambalajChildDT.Count > 0) {
                ambalajChildComboBox.Visible = true;    //make combobox visible
            } else {
                ambalajChildComboBox.Visible = false;   //make combobox invisible
                ambalajChildComboBox.SelectedValue = 0; //set no selection
            }
        }
    }
}
