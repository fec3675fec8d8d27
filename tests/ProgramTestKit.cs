using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using OR.Collection;

namespace OR.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: every test runs on its own UI thread against
    /// a fresh database, and modal dialogs the windows open are answered in turn.
    /// </summary>
    internal static class Kit
    {
        public static void OnUiThread(Action action)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    Context.CreateDatabase();
                    // A dialog nobody answers would block the test; it is closed and reported.
                    using (var guard = new Modals())
                    {
                        action();
                        Xunit.Assert.Empty(guard.Unexpected);
                    }
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>A private field of a window, e.g. one of its controls.</summary>
        public static T Get<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Show(Form form)
        {
            form.Show();
            Pump();
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
        }

        /// <summary>Presses OK the way the user does: editors validate, then OK, then close.</summary>
        public static void PressOk(Form form)
        {
            Validate(form);
            Get<Button>(form, "ultraButtonOK").PerformClick();
            form.Close();
            Pump();
        }

        /// <summary>Writes the editors' values to what they are bound to, as leaving them does.</summary>
        public static void Validate(Form form)
        {
            foreach (var control in Controls(form))
            {
                foreach (Binding binding in control.DataBindings)
                {
                    binding.WriteValue();
                }
            }
        }

        public static DataGridView View(UltraGrid grid)
        {
            return grid.Controls.OfType<DataGridView>().Single();
        }

        /// <summary>The grid's add-new button.</summary>
        public static void AddRow(UltraGrid grid)
        {
            grid.Controls.OfType<Panel>().Single().Controls.OfType<Button>().Single().PerformClick();
        }

        public static void Type(UltraGrid grid, int row, string column, string text)
        {
            var view = View(grid);
            view.CurrentCell = view.Rows[row].Cells[column];
            view.BeginEdit(true);
            view.EditingControl.Text = text;
            view.EndEdit();
        }

        /// <summary>Selects the rows and presses Delete.</summary>
        public static void DeleteRows(UltraGrid grid, params int[] rows)
        {
            SelectRows(grid, rows);
            Press(View(grid), Keys.Delete);
        }

        public static void SelectRows(UltraGrid grid, params int[] rows)
        {
            var view = View(grid);
            view.ClearSelection();
            foreach (var row in rows)
            {
                view.Rows[row].Selected = true;
            }
        }

        /// <summary>Clicks the header of a tab control's tab.</summary>
        public static void ClickTab(Control tabControl, int index)
        {
            var bounds = (System.Drawing.Rectangle)tabControl.GetType().GetMethod("TabBounds", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tabControl, new object[] { index });
            tabControl.GetType().GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tabControl, new object[] { new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 4, bounds.Y + 4, 0) });
        }

        /// <summary>Fills a text editor of a dialog and presses its OK button.</summary>
        public static Action<Form> Fill(string editor, string text)
        {
            return form =>
            {
                Get<Control>(form, editor).Text = text;
                Validate(form);
                Get<Button>(form, "ultraButtonOK").PerformClick();
            };
        }

        public static void Press(object control, Keys key)
        {
            control.GetType().GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>The bound items' values of one column, in row order.</summary>
        public static List<object> Column(UltraGrid grid, string column)
        {
            return ((IEnumerable)grid.DataSource).Cast<object>()
                .Select(o => TypeDescriptor.GetProperties(o)[column].GetValue(o)).ToList();
        }

        public static int RowOf(UltraGrid grid, string column, object value)
        {
            return Column(grid, column).IndexOf(value);
        }

        /// <summary>A ribbon tool, tab or File menu item on screen, found by its caption.</summary>
        public static ToolStripItem Tool(Control window, string caption)
        {
            return Controls(window).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>())
                .SelectMany(i => new[] { i }.Concat((i as ToolStripDropDownItem)?.DropDownItems.Cast<ToolStripItem>() ?? new ToolStripItem[0]))
                .First(i => i.Text == caption || i is ToolStripTextBox && caption == null);
        }

        public static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var grandChild in Controls(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>Answers a file dialog: types the path and presses Open.</summary>
        public static Action<Form> OpenFile(string path)
        {
            return form =>
            {
                Controls(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Controls(form).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            };
        }

        public static Action<Form> Answer(DialogResult result)
        {
            return form => form.DialogResult = result;
        }
    }

    /// <summary>
    /// Answers the modal dialogs that open while it is alive, one action per dialog, in order.
    /// </summary>
    internal sealed class Modals : IDisposable
    {
        private readonly Queue<Action<Form>> _answers;
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly HashSet<Form> _seen = new HashSet<Form>();
        private readonly Dictionary<Form, DateTime> _waiting = new Dictionary<Form, DateTime>();

        public Modals(params Action<Form>[] answers)
        {
            _answers = new Queue<Action<Form>>(answers);
            _timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (form == null || _seen.Contains(form))
                {
                    return;
                }
                if (_answers.Count == 0)
                {
                    if (!_waiting.ContainsKey(form))
                    {
                        _waiting[form] = DateTime.Now;
                    }
                    else if (DateTime.Now - _waiting[form] > TimeSpan.FromSeconds(3))
                    {
                        _seen.Add(form);
                        Unexpected.Add(form.GetType().Name + ": " + form.Text + " " + string.Join(" ", Kit.Controls(form).Select(c => c.Text)));
                        form.DialogResult = DialogResult.Cancel;
                    }
                    return;
                }
                _seen.Add(form);
                _answers.Dequeue()(form);
            };
            _timer.Start();
        }

        /// <summary>Dialogs left unanswered for three seconds; they are cancelled.</summary>
        public List<string> Unexpected { get; } = new List<string>();

        public int Unanswered { get { return _answers.Count; } }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
