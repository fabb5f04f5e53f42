/*
 * Launches the picker through Ice.Lib.App.Launch and plays the user from a WinForms timer whose
 * ticks arrive while the launched form is showing. Each tick closes and records message boxes and,
 * on the first visible EpiBaseForm, runs the test's action once and then closes that form if it is
 * still open. The action's first exception is carried out and rethrown after LaunchForm returns,
 * so assertions made inside the action fail the test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PartXRefSelectEntry.Tests
{
    /// <summary>
    /// Plays the client and the user: launches the picker through Ice.Lib.App.Launch, acts on the
    /// shown form once, closes it if it is still open, and closes (and records) any message box on the way.
    /// </summary>
    public class Driver
    {
        /// <summary>
        /// Handed to LaunchForm; Launch sets only ValueIn, and tests read other members such as
        /// Result back afterwards.
        /// </summary>
        public readonly LaunchFormOptions Options = new LaunchFormOptions();
        public readonly List<string> Messages = new List<string>();
        public object Returned;

        public static Driver Launch(object valueIn, Action<Form> act)
        {
            Driver driver = new Driver();
            driver.Options.ValueIn = valueIn;
            Exception failure = null;
            bool acted = false;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // Copies the visible forms first, because closing one inside the loop changes
                    // Application.OpenForms.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            // Reads the box text from its private msgbox_text field by reflection
                            // before closing it, so tests can compare exact messages.
                            driver.Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                            form.Close();
                        }
                        else if (form is EpiBaseForm && !acted)
                        {
                            // Set before acting, so ticks that fire while the action pumps
                            // messages or opens message boxes never act a second time.
                            acted = true;
                            try
                            {
                                Application.DoEvents();
                                act(form);
                            }
                            catch (Exception ex)
                            {
                                failure = failure ?? ex;
                            }
                            if (form.Visible)
                            {
                                // Closes a form the action left open so LaunchForm can return and
                                // the test goes on.
                                form.Close();
                            }
                        }
                    }
                };
                timer.Start();
                driver.Returned = new Ice.Lib.App.Launch().LaunchForm(driver.Options);
            }
            if (failure != null)
            {
                throw new Exception("The action on the form failed", failure);
            }
            return driver;
        }

        public Hashtable ReturnedRow
        {
            // Fails the test unless Returned is a Hashtable, and returns it typed for key lookups.
            get { return Assert.IsType<Hashtable>(this.Returned); }
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all nested controls; Single throws if the name matches no control or more
            // than one.
            return (T)root.Controls.Find(name, true).Single();
        }

        public static DataGridView Grid(Form form)
        {
            return Find<DataGridView>(form, "grdList");
        }

        public static List<DataGridViewRow> Rows(Form form)
        {
            // Leaves out the placeholder row for new entries, so counts cover the data rows only.
            return Grid(form).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
        }

        public static string Cell(DataGridViewRow row, string column)
        {
            // Convert.ToString turns a null cell value into an empty string.
            return Convert.ToString(row.Cells[column].Value);
        }

        /// <summary>
        /// Sends a key press to the control as the message loop would.
        /// </summary>
        public static void Press(Control control, Keys key)
        {
            Message message = Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            // The control and its parents get the key first; only if none of them consumes it is
            // the protected WndProc invoked by reflection.
            if (!control.PreProcessMessage(ref message))
            {
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { message });
            }
        }

        public static Hashtable Args(params string[] pairs)
        {
            Hashtable args = new Hashtable();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                // Pairs run key, then value: Args("PartNum", "PUMP-100") gives one entry, a
                // repeated key keeps its last value, and an odd count throws on the last key.
                args[pairs[i]] = pairs[i + 1];
            }
            return args;
        }
    }
}
