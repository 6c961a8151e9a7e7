/*
 * Tests run the assembly's entry point on STA threads and find its windows through
 * Application.OpenForms. A first run must show an MDI_main, and a concurrent second run must show
 * a different form instead. Each test closes its forms so the threads can end.
 */
namespace Energe_Demand_CRT5000.Tests
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    public class ProgramTests
    {
        [Fact]
        public void StartOpensMdiMainUntilClosed()
        {
            Thread thread = Start();
            Form main = WaitFor(f => f is MDI_main);
            Assert.True(main.IsMdiContainer);
            Close(main, thread);
        }

        [Fact]
        public void SecondStartWarnsInsteadOfOpeningMdiMain()
        {
            Thread first = Start();
            Form main = WaitFor(f => f is MDI_main);
            Thread second = Start();
            Close(WaitFor(f => !(f is MDI_main)), second);
            Close(main, first);
        }

        private static Thread Start()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Thread thread = new Thread(() => typeof(MDI_main).Assembly.EntryPoint.Invoke(null, null));
            // Windows Forms needs a single-threaded apartment for its windows.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return thread;
        }

        private static Form WaitFor(Func<Form, bool> match)
        {
            Form form = null;
            // Polls for up to ten seconds, and the lambda keeps the match so it can be returned.
            Assert.True(SpinWait.SpinUntil(() => (form = Application.OpenForms.Cast<Form>().FirstOrDefault(match)) != null, 10000));
            return form;
        }

        private static void Close(Form form, Thread thread)
        {
            // Close is sent through Invoke because it must run on the form's own thread.
            form.Invoke(new Action(form.Close));
            // A successful join shows the entry point returned after its window closed.
            Assert.True(thread.Join(10000));
        }
    }
}
