/*
 * Helpers that open the main window as the program would and reach its fields by reflection. They
 * also click its buttons, answer the modal windows those clicks open and build small line tables
 * for the calculation tests. Parallel test runs are turned off for the assembly because the tests
 * share static calculation results, the data path, the thread culture and the open-forms list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SydeTia.Tests
{
    /// <summary>
    /// Opens the program's window as Program.Main does, reaches its parts and answers its
    /// modal dialogs.
    /// </summary>
    static class Ui
    {
        public static void Init()
        {
            // The test host runs elsewhere; the data files lie beside the program.
            DatabaseClass.exePath = Path.GetDirectoryName(new Uri(typeof(FrmMain).Assembly.CodeBase).LocalPath);
            // The tests' comma decimals are read and printed as the program's own culture does.
            Thread.CurrentThread.CurrentCulture = clsUtil.ci;
            Thread.CurrentThread.CurrentUICulture = clsUtil.ci;
        }

        public static FrmMain OpenMain()
        {
            Init();
            FrmMain form = new FrmMain();
            form.Show();
            // Pumps the messages queued by showing the window, so the window has finished starting
            // before a test touches it.
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string name)
        {
            // Only fields found on the owner's runtime type are returned. A missing name gives a
            // null field and a NullReferenceException, and a wrong type gives an
            // InvalidCastException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        public static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
        }

        /// <summary>
        /// Runs the action and answers each modal window it opens, in turn, by clicking the
        /// button with the given text; "Save|path" first types path as the file name.
        /// </summary>
        public static List<Form> WithDialogs(Action action, params string[] answers)
        {
            List<Form> seen = new List<Form>();
            // A Windows Forms timer ticks on this thread. A modal dialog runs its own message loop
            // while the action waits, so ticks keep arriving and can answer it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !seen.Contains(f)).ToList())
                {
                    seen.Add(dialog);
                    // Modal windows beyond the given answers are closed without a click.
                    if (seen.Count > answers.Length)
                    {
                        dialog.Close();
                        continue;
                    }
                    // The answer is split only at the first '|', so a path may itself contain that
                    // character.
                    string[] answer = answers[seen.Count - 1].Split(new[] { '|' }, 2);
                    if (answer.Length > 1)
                        dialog.Controls.OfType<ComboBox>().First(c => c.Text == "*.MAJ").Text = answer[1];
                    dialog.Controls.OfType<Button>().First(b => b.Text == answer[0]).PerformClick();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return seen;
        }

        public static PritanexDataSet.RECETEDataTable Recete(params object[] lines)
        {
            PritanexDataSet.RECETEDataTable table = new PritanexDataSet().RECETE;
            // Takes name, grams and amount in triples, filling the table's columns in order and
            // adding the fixed weighing fee as the fourth column.
            for (int i = 0; i < lines.Length; i += 3)
                table.Rows.Add(lines[i], lines[i + 1], lines[i + 2], HammaddeUC.tartimUcreti);
            return table;
        }

        public static PritanexDataSet.ILACDataTable Ilac(params double[] amounts)
        {
            PritanexDataSet.ILACDataTable table = new PritanexDataSet().ILAC;
            // Each amount becomes one line named İlaç with a quantity of 1 kutu.
            foreach (double amount in amounts)
                table.Rows.Add("İlaç", "1 kutu", amount);
            return table;
        }
    }
}
