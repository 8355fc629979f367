/*
 * These tests share one program and its single pending payload, so each read of ctipayload/ relies
 * on the collection running one test at a time. The tests expect CID to be the configured ID
 * followed by one of the KEY entries, and CID=SAPCOD to go to the outbound connector instead of
 * becoming a payload.
 */
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Xunit;
using static CODLocalAdapter.Tests.AdapterFixture;

namespace CODLocalAdapter.Tests
{
    [Collection("adapter")]
    public class ListenerTests
    {
        private readonly AdapterFixture adapter;

        public ListenerTests(AdapterFixture adapter)
        {
            this.adapter = adapter;
        }

        [Fact]
        public void ProgramStartsAndListenerAnswers()
        {
            Assert.False(adapter.Program.HasExited);
            // The payload path answers 200 even when no payload is waiting.
            Assert.Equal(HttpStatusCode.OK, Get("ctipayload/").Status);
        }

        [Fact]
        public void InboundCallByGetOrPostBecomesThePayload()
        {
            // The name is percent-encoded UTF-8. The payload is expected to hold the decoded
            // apostrophe and accented letter, and not the CID.
            Assert.Equal("All OK", Get("?CID=BCM1234&ANI=4155550100&DNIS=800&Name=O%27Brien%20Jos%C3%A9").Body);
            string payload = Get("ctipayload/").Body;
            Assert.Contains("<payload>", payload);
            Assert.Contains("<ANI>4155550100</ANI>", payload);
            Assert.Contains("<DNIS>800</DNIS>", payload);
            Assert.Contains("<Name>O'Brien José</Name>", payload);
            Assert.DoesNotContain("CID", payload);

            // The form encoding sends the plus as %2B, and the payload is expected to show it as a
            // literal plus.
            Assert.Equal("All OK", Post(new NameValueCollection { { "CID", "BCM1234" }, { "ANI", "+49 30 123" } }));
            Assert.Contains("<ANI>+49 30 123</ANI>", Get("ctipayload/").Body);
        }

        [Fact]
        public void PayloadIsPickedUpOnce()
        {
            Get("?CID=BCM1234&ANI=111");
            Assert.Contains("<ANI>111</ANI>", Get("ctipayload/").Body);
            // A payload is handed out once; the second read gets an empty body.
            Assert.Equal("", Get("ctipayload/").Body);
        }

        [Fact]
        public void RequestsWithoutValidKeyOrWithHtmlAreRefused()
        {
            // A missing CID and a CID with an unknown key get the same refusal text.
            Assert.Equal("Invalid request parameter in URL", Get("?ANI=111").Body);
            Assert.Equal("Invalid request parameter in URL", Get("?CID=BCM9999&ANI=111").Body);

            // The second configured key works as well as the first.
            Assert.Equal("All OK", Get("?CID=BCM5678&ANI=111").Body);
            // %3C and %3E decode to angle brackets. A tag in a value is refused, and so is a tag
            // in a parameter name. Afterwards the payload path is expected to give an empty body.
            Assert.Equal("Invalid characters in URL parameter", Get("?CID=BCM1234&ANI=%3Cb%3E1%3C%2Fb%3E").Body);
            Assert.Equal("", Get("ctipayload/").Body);
            Assert.Equal("Invalid characters in URL parameter", Get("?CID=BCM1234&%3Cscript%3E=1").Body);
            Assert.Equal("", Get("ctipayload/").Body);
        }

        [Fact]
        public void FilesAreServedFromTheProgramFolder()
        {
            // Any file in the program folder is served by name with the type text/html, even XML.
            // Unlike ctipayload/, files carry no Access-Control-Allow-Origin header.
            Answer file = Get("CTIConfiguration.xml");
            Assert.Equal(HttpStatusCode.OK, file.Status);
            Assert.Equal("text/html", file.ContentType);
            Assert.Equal(File.ReadAllText(Path.Combine(Folder, "CTIConfiguration.xml")), file.Body);
            Assert.Null(file.Headers["Access-Control-Allow-Origin"]);
            Assert.Equal("*", Get("ctipayload/").Headers["Access-Control-Allow-Origin"]);

            Answer missing = Get("nofile.html");
            Assert.Equal(HttpStatusCode.NotFound, missing.Status);
            Assert.Equal("Requested page does not exist", missing.Body);
        }

        [Fact]
        public void ClickToCallIsHandedToTheConnector()
        {
            // This is WorkFolder, the program's working directory. The file is deleted first so
            // that only this test's dials are counted.
            string dialLog = Path.Combine(WorkFolder, "dialout.log");
            File.Delete(dialLog);
            const string data = "{\"PhoneNumber\":\"+4930123\",\"Direction\":\"OUT\"}";

            // Four requests are expected to give three dial lines. A phone number is dialled with
            // empty data. Posted JSON is dialled with its PhoneNumber, and the whole JSON is
            // passed as the data. DATA=x is answered All OK but produces no line.
            Assert.Equal("All OK", Get("?CID=SAPCOD&PHONENUMBER=4155550100").Body);
            Assert.Equal("All OK", Post(new NameValueCollection { { "CID", "SAPCOD" }, { "DATA", data } }));
            Assert.Equal("All OK", Get("?CID=SAPCOD&DATA=x").Body);
            Assert.Equal("All OK", Get("?CID=SAPCOD&PHONENUMBER=4155550101").Body);

            // the connector is called after the answer is sent
            string[] dials = new string[0];
            // Polls up to 50 times, 100 ms apart, until three non-blank lines exist. The lines
            // must follow the order of the requests.
            for (int i = 0; i < 50 && dials.Length < 3; i++, Thread.Sleep(100))
                dials = File.Exists(dialLog) ? File.ReadAllLines(dialLog).Where(l => l != "").ToArray() : dials;
            Assert.Equal(new[] { "4155550100\t", "+4930123\t" + data, "4155550101\t" }, dials);
        }
    }
}
