/*
 * Builds one observe row and the monitor helper on a started host, then checks that drawing the
 * graphs twice leaves one bar graph at the top of the monitor. Private members are reached by
 * reflection, and the store's first notifications are delivered before the helper is built so the
 * row already holds its values.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DTM500.Host;
using Xunit;

namespace DTM500.Tests
{
    /// <summary>The observe panel (010) on the host stand-in: a row per observed value, its graph drawn in the monitor.</summary>
    public class ObserveTests
    {
        private static void Call(object o, string method, params object[] args)
        {
            // Finds a non-public instance method by name and invokes it; a name that matches
            // nothing makes GetMethod return null and the call throw.
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        [Fact]
        public void GraphsDrawnAgainStartAgainAtTheTopOfTheMonitor()
        {
            FdtManager frame = Program.Start(AppDomain.CurrentDomain.BaseDirectory);
            IResource texts = (IResource)frame.AlwaysView;
            frame.Store.Set("&&ObjectLimit&&Observe1_GraphType", new[] { 1, 1, 1 });   // a bar graph, shown
            using (Form form = new Form())
            {
                Panel monitor = new Panel { Width = 425 }, rows = new Panel();
                DTGObserveParam row = new DTGObserveParam();
                rows.Controls.Add(row);
                form.Controls.AddRange(new Control[] { monitor, rows });
                form.Show();
                Call(row, "LoadObserValue", new ObserveObject_struct { DisplaySVDObject = "Qv", EnableSVDObject = "Observe1_Enable",
                    GraphTypeSVDObject = "Observe1_GraphType", ValueSVDObject = "FrontendCalcs_QvMax1_value", MinSVDObject = "", MaxSVDObject = "",
                    UnitSVDObject = "", StatusSVDObject = "", LoLimitSVDObject = "", LoLoLimitSVDObject = "", HiLimitSVDObject = "",
                    HiHiLimitSVDObject = "", DisplaySVDObjectValue = "" }, frame.Store, texts);
                frame.Store.DeliverFirstNotifications();
                MonitorHelper graphs = new MonitorHelper(monitor, rows, texts, frame.Store, texts);

                Call(graphs, "DrawGraph");
                Call(graphs, "DrawGraph");

                // Single fails if the second draw added a graph next to the first one, and Top 3
                // shows that the repeated draw started again at the top.
                Assert.Equal(3, monitor.Controls.OfType<DTGBarGraph>().Single().Top);
            }
        }
    }
}
