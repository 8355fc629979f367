/*
 * The first class drives SimulationForm against the listener kept running by the adapter
 * collection. The second class belongs to a collection that does not run in parallel, which xUnit
 * runs after the parallel collections. By then the adapter fixture has ended the program, so
 * nothing listens. Controls are found by name, searching nested children.
 */
using SAP.COD.CTI.LocalServer.Form;
using System.Net;
using System.Windows.Forms;
using Xunit;
using static CODLocalAdapter.Tests.AdapterFixture;

namespace CODLocalAdapter.Tests
{
    [Collection("adapter")]
    public class SimulationFormTests
    {
        [Fact]
        public void SimulateSendsTheFieldsToTheListenerAndCloseCloses()
        {
            // Picks up any payload left over, so the payload read later comes from this form.
            Get("ctipayload/");
            using (var form = new SimulationForm())
            {
                form.Show();
                form.Controls.Find("ANI", true)[0].Text = "4155550123";
                form.Controls.Find("DNIS", true)[0].Text = "800";
                form.Controls.Find("eventType", true)[0].Text = "Inbound";

                // Three clicks send three calls. The single pickup after them is expected to hold
                // these fields.
                for (int i = 0; i < 3; i++)
                    ((Button)form.Controls.Find("ButtonSimulate", true)[0]).PerformClick();
                Assert.Equal("OK", form.Controls.Find("urlResponse", true)[0].Text);
                string payload = Get("ctipayload/").Body;
                Assert.Contains("<ANI>4155550123</ANI>", payload);
                Assert.Contains("<DNIS>800</DNIS>", payload);
                Assert.Contains("<EventType>Inbound</EventType>", payload);

                ((Button)form.Controls.Find("ButtonClose", true)[0]).PerformClick();
                // The Close button is expected to dispose the form, not just hide it.
                Assert.True(form.IsDisposed);
            }
        }
    }

    [CollectionDefinition("no listener", DisableParallelization = true)]
    public class NoListenerCollection
    {
    }

    /// <summary>Runs after the "adapter" collection has ended the program.</summary>
    [Collection("no listener")]
    public class SimulationWithoutListenerTests
    {
        [Fact]
        public void SimulateShowsTheErrorWhenNoListenerAnswers()
        {
            // Confirms that nothing listens. The form is expected to show this same exception
            // message.
            WebException refused = Assert.Throws<WebException>(() => Get("ctipayload/"));
            using (var form = new SimulationForm())
            {
                form.Show();
                ((Button)form.Controls.Find("ButtonSimulate", true)[0]).PerformClick();
                Assert.Equal(refused.Message, form.Controls.Find("urlResponse", true)[0].Text);
            }
        }
    }
}
