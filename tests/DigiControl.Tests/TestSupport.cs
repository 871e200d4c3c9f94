using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;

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

        /// <summary>
        /// The link to a device with a TEDS sensor on its channels, which the stand-ins lack: its chip keeps what TEDS!
        /// writes and gives back words of it to TEDS?; every other command goes to the device. A TEDS telegram that
        /// <paramref name="receiving"/> refuses is lost.
        /// </summary>
        public static IBCCCommunicationProtocol TedsChip(IBCCCommunicationProtocol device, Func<string, bool> receiving)
        {
            return (IBCCCommunicationProtocol)new TedsChipProxy(device, receiving).GetTransparentProxy();
        }

        private class TedsChipProxy : RealProxy
        {
            private readonly IBCCCommunicationProtocol _device;
            private readonly Func<string, bool> _receiving;
            private readonly System.Collections.Generic.Dictionary<string, string> _chip = new System.Collections.Generic.Dictionary<string, string>();
            private string _payload;

            public TedsChipProxy(IBCCCommunicationProtocol device, Func<string, bool> receiving) : base(typeof(IBCCCommunicationProtocol))
            {
                _device = device;
                _receiving = receiving;
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var command = call.MethodName == "SendCommand" ? (string)call.Args[0] : null;
                object result;
                if (command != null && command.StartsWith("TEDS"))
                    result = Teds(command);
                else if (call.MethodName == "get_Payload" && _payload != null)
                    result = _payload;
                else
                {
                    if (command != null)
                        _payload = null;
                    result = call.MethodBase.Invoke(_device, call.Args);
                }
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }

            private bool Teds(string command)
            {
                _payload = "";
                if (!_receiving(command))
                    return false;
                var parts = command.Substring(6).Split(new[] { ',' }, 4);
                if (command[4] == '!')
                    _chip[parts[1]] = parts[3];
                else
                    _payload = (_chip.TryGetValue(parts[1], out var data) ? data : "").PadRight(2 * int.Parse(parts[2]), '\xFF');
                return true;
            }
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
