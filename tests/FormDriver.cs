using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AdvFrameTests
{
    /// <summary>
    /// Drives the programs' own forms as a user would: clicks their menu items and buttons,
    /// raises mouse events, and answers the modal dialogs they open.
    /// </summary>
    static class FormDriver
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object provided_obj, string provided_name)
        {
            for (Type t = provided_obj.GetType(); null != t; t = t.BaseType)
            {
                FieldInfo f = t.GetField(provided_name, All);
                if (null != f) return (T)f.GetValue(provided_obj);
            }
            throw new MissingFieldException(provided_obj.GetType().Name, provided_name);
        }

        public static void Click(object provided_form, string provided_name)
        {
            object item = Get<object>(provided_form, provided_name);
            if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
            else ((Button)item).PerformClick();
        }

        public static void Raise(Control provided_control, string provided_method, EventArgs provided_args)
        {
            provided_control.GetType().GetMethod(provided_method, All).Invoke(provided_control, new object[] { provided_args });
        }

        public static void Drag(Control provided_control, int provided_x1, int provided_y1, int provided_x2, int provided_y2)
        {
            Raise(provided_control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, provided_x1, provided_y1, 0));
            Raise(provided_control, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, provided_x2, provided_y2, 0));
            Raise(provided_control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, provided_x2, provided_y2, 0));
        }

        /// <summary>
        /// Answers the next modal form whose type name is provided_typename: the action runs on it
        /// once it has been shown for provided_ticks ticks of 50 ms. Returns a function that tells
        /// whether it was answered.
        /// </summary>
        public static Func<bool> Answer(string provided_typename, Action<Form> provided_action, int provided_ticks = 1)
        {
            bool answered = false;
            int shown = 0;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == provided_typename);
                if (null == form || ++shown < provided_ticks) return;
                timer.Stop();
                answered = true;
                provided_action(form);
            };
            timer.Start();
            return () => answered;
        }

        /// <summary>
        /// Answers a folder dialog with provided_folder, or cancels it when that is null.
        /// </summary>
        public static Func<bool> AnswerFolderDialog(string provided_folder)
        {
            return Answer("DialogForm", form =>
            {
                if (null != provided_folder) Get<FolderBrowserDialog>(form, "owner").SelectedPath = provided_folder;
                form.Controls.OfType<Button>().First(b => (null == provided_folder ? "Cancel" : "OK") == b.Text).PerformClick();
            });
        }

        /// <summary>
        /// Answers a file dialog by typing a name into it and pressing its accept button, once
        /// Mono's dialog has finished listing its folder (pressing it earlier hangs).
        /// </summary>
        public static Func<bool> AnswerFileDialog(string provided_filename)
        {
            return Answer("DialogForm", form =>
            {
                form.Controls.OfType<ComboBox>().First(c => ComboBoxStyle.DropDown == c.DropDownStyle).Text = provided_filename;
                ((Button)form.AcceptButton).PerformClick();
            }, 20);
        }
    }
}
