/*
 * Gives tests reflection access to the viewer's fields, properties and methods, instance or
 * static, and answers modal dialogs by polling open forms from a WinForms timer while a call runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SoftPanelViewer.Tests {
    // Reaches the viewer's private members as its own events do, and answers the modal windows they open.
    static class Ui {
        /// <summary>
        /// Static is included so that passing a Type as target reaches static members such as
        /// Settings.Default.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // the viewer's Properties.Settings.Default
        public static System.Configuration.ApplicationSettingsBase Settings {
            get { return Get<System.Configuration.ApplicationSettingsBase>(typeof(FormMain).Assembly.GetType("SoftPanelViewer.Properties.Settings"), "Default"); }
        }

        public static T Get<T>(object target, string name) {
            Type type = target as Type ?? target.GetType();
            FieldInfo field = type.GetField(name, All);
            // A field is tried first, then a property; if neither has the name, GetProperty yields
            // null and the call throws.
            return (T)(field != null ? field.GetValue(target) : type.GetProperty(name, All).GetValue(target));
        }

        public static void Set(object target, string name, object value) {
            Type type = target.GetType();
            FieldInfo field = type.GetField(name, All);
            if (field != null) field.SetValue(target, value); else type.GetProperty(name, All).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args) {
            Type type = target as Type ?? target.GetType();
            try {
                return type.GetMethod(name, All).Invoke(target is Type ? null : target, args);
            } catch (TargetInvocationException ex) {
                // Unwrapping lets tests see the handler's own exception rather than the reflection
                // wrapper.
                throw ex.InnerException;
            }
        }

        public static object Click(object target, string handler) {
            // A null sender and EventArgs.Empty fit handlers with the usual (object, EventArgs)
            // signature.
            return Call(target, handler, null, EventArgs.Empty);
        }

        // Runs action; each modal window it opens is handed to answer, which fills it and
        // returns the DialogResult that closes it. Returns the titles of the windows seen.
        public static List<string> Answering(Func<Form, DialogResult> answer, Action action) {
            List<string> seen = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            // This WinForms timer ticks only while messages are pumped on this thread, which a
            // modal dialog's loop does, so answers arrive while the action is still blocked.
            using (Timer timer = new Timer { Interval = 100 }) {
                timer.Tick += (s, e) => {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) {
                        // handled stops a form that is still open on the next tick from being
                        // answered twice.
                        if (form.Modal && form.Visible && handled.Add(form)) {
                            seen.Add(form.Text);
                            form.DialogResult = answer(form);
                        }
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }
    }
}
