using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace System.Runtime.CompilerServices
{
    /// <summary>net48 lacks it; the compiler only needs the name.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace DigiControl.Tests
{
    /// <summary>
    /// What the test classes share: reaching the handlers and fields of the windows, waiting on the UI thread.
    /// </summary>
    internal static class TestSupport
    {
        /// <summary>
        /// The windows the tests leave to the collector are finalized while the display is still there: at the
        /// unload of the test domain Mono's double buffers fail and the unload times out.
        /// </summary>
        [ModuleInitializer]
        internal static void FinalizeBeforeUnload()
        {
            // Program.Main's own list: under Mono the bindings follow PropertyChanged through this provider
            MeldaTra.UI.Binding.BCUNotifyChangedEventsProvider.Register((Type[])typeof(DigiControlAppContext).Assembly.GetType("DigiControl.Program")
                .GetField("NotifyModels", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            };
            _watchdog = new System.Threading.Timer(_ => CloseForgottenDialogs(), null, 10000, 10000);
        }

        private static System.Threading.Timer _watchdog;
        private static readonly System.Collections.Generic.Dictionary<Form, DateTime> _modalSince = new System.Collections.Generic.Dictionary<Form, DateTime>();

        /// <summary>
        /// A modal window that no test answers within 90 s (its helper waits for another one) is named on the output and
        /// closed, so that its test fails instead of holding up the run.
        /// </summary>
        private static void CloseForgottenDialogs()
        {
            try
            {
                var open = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList();
                foreach (var gone in _modalSince.Keys.Except(open).ToList())
                    _modalSince.Remove(gone);
                foreach (var form in open)
                {
                    if (!_modalSince.ContainsKey(form))
                        _modalSince[form] = DateTime.Now;
                    else if (DateTime.Now - _modalSince[form] > TimeSpan.FromSeconds(90))
                    {
                        var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);
                        Console.WriteLine("modal window left open, closed: {0} '{1}' {2}", form.GetType().Name, form.Text, text);
                        form.BeginInvoke(new Action(form.Close));
                    }
                }
            }
            catch (Exception)
            {
                // the windows changed while they were read (this runs beside the test): the next round reads them again
            }
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(target, args);
        }

        public static object Field(object target, string name)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return field.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)Field(target, name);
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds = 20000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }
    }
}
