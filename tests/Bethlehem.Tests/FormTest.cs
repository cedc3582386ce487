using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share Properties.Settings.Default and one message loop: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bethlehem.Tests
{
    /// <summary>
    /// Base of the job tests: each starts from the default settings (HOME is a fresh folder, see
    /// README) and closes the windows it opened. The helpers reach the forms' own handlers and
    /// controls, as the designer wires them.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static FormTest()
        {
            // The program joins AppDomain.CurrentDomain.BaseDirectory and a file name, as a program
            // folder ends with a separator; the test host's ApplicationBase has none.
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", All).GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith("/")) setup.ApplicationBase += "/";
        }

        protected FormTest()
        {
            Properties.Settings.Default.Reset();
        }

        public void Dispose()
        {
            foreach (Form f in new FormCollectionCopy()) f.Dispose();
        }

        private class FormCollectionCopy : System.Collections.Generic.List<Form>
        {
            public FormCollectionCopy() { foreach (Form f in Application.OpenForms) Add(f); }
        }

        protected static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, All).GetValue(o);
        }

        protected static void Set(object o, string field, object value)
        {
            o.GetType().GetField(field, All).SetValue(o, value);
        }

        protected static void Call(object o, string method, params object[] args)
        {
            try
            {
                o.GetType().GetMethod(method, All).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /// <summary>Clicks a button (or menu item) by calling the handler the designer wired to it.</summary>
        protected static void Click(object form, string handler, string control)
        {
            Call(form, handler, Get<object>(form, control), EventArgs.Empty);
        }

        /// <summary>Types the text into the box and presses Enter.</summary>
        protected static void Enter(object form, string box, string handler, string text)
        {
            TextBox tb = Get<TextBox>(form, box);
            tb.Text = text;
            Call(form, handler, tb, new KeyPressEventArgs('\r'));
        }

        /// <summary>What the HTML view shows: the page written through DocumentText.</summary>
        protected static string Page(object form, string browser)
        {
            return Get<WebBrowser>(form, browser).DocumentText;
        }

        /// <summary>Answers the next modal window of type T, once its message loop runs.</summary>
        protected static void Answer<T>(Action<T> answer) where T : Form
        {
            Answer(f => f is T, f => answer((T)f));
        }

        private static void Answer(Predicate<Form> which, Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (which(f) && f.Visible)
                    {
                        timer.Stop();
                        timer.Dispose();
                        answer(f);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Runs the action and returns the text of the message box it showed (closed at once), or null.</summary>
        protected static string Message(Action action)
        {
            string text = null;
            Answer(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                text = Get<string>(f, "msgbox_text");
                f.Close();
            });
            action();
            for (int i = 0; i < 4 && text == null; i++)
            {
                System.Threading.Thread.Sleep(60);
                Application.DoEvents();
            }
            return text;
        }

        /// <summary>Shows the window and activates it, as a window manager does (Xvfb has none).</summary>
        protected static T Show<T>(T form) where T : Form
        {
            form.Show();
            Activate(form);
            return form;
        }

        protected static void Activate(Form form)
        {
            Call(form, "OnActivated", EventArgs.Empty);
            Application.DoEvents();
        }

        protected static FormMain ShowMain()
        {
            return Show(new FormMain());
        }

        /// <summary>Clicks the main window's button and returns the window it opened, shown and active.</summary>
        protected static T Open<T>(FormMain main, string handler, string button) where T : Form
        {
            Click(main, handler, button);
            foreach (Form f in Application.OpenForms) if (f is T) return Show((T)f);
            throw new InvalidOperationException("no " + typeof(T).Name);
        }
    }
}
