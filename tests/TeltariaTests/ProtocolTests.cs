/*
 * Checks that the protobuf envelope carrying a response or an event survives serializing and
 * parsing unchanged, and that its text form names the fields. RoundTrip writes a message into a
 * buffer of exactly its computed size and parses it back.
 */
using Google.Protobuf;
using teltaria.api;
using Xunit;

namespace TeltariaTests
{
    public class ProtocolTests
    {
        private static APIEnvelope RoundTrip(APIEnvelope env)
        {
            // CalculateSize gives the exact encoded length, so the buffer holds the whole message
            // with no spare bytes.
            var data = new byte[env.CalculateSize()];
            env.WriteTo(new CodedOutputStream(data));
            return APIEnvelope.Parser.ParseFrom(data);
        }

        [Fact]
        public void RespAndEvSurviveTheWireAndNameTheirFields()
        {
            var props = new Props
            {
                Zoom = new Zoom { MinValue = 1, MaxValue = 10, CurrentValue = 3, ControlStartStop = true },
                Battery = new Battery { Status = BatteryStatus.Normal, LevelPercent = 80 }
            };
            // Decl and StrProps are keyed by the integer value of PropId.
            props.Decl[(int)PropId.FlashMode] = new PropDecl { StrVals = { "Auto", "Off" } };
            props.StrProps[(int)PropId.FlashMode] = "Off";
            var resp = new APIEnvelope { Resp = new Resp { Id = 7, CameraInstId = 2, Props = props } };
            var ev = new APIEnvelope { Ev = new Ev { CameraInstId = 2, Preview = ByteString.CopyFrom(1, 2, 3) } };

            var resp2 = RoundTrip(resp);
            var ev2 = RoundTrip(ev);

            // Protobuf messages compare by value, so equality means every field came back.
            Assert.Equal(resp, resp2);
            Assert.Equal(Resp.RespOneofCase.Props, resp2.Resp.RespCase);
            Assert.Equal(3, resp2.Resp.Props.Zoom.CurrentValue);
            Assert.Equal(new[] { "Auto", "Off" }, resp2.Resp.Props.Decl[(int)PropId.FlashMode].StrVals);
            Assert.Equal(ev, ev2);
            Assert.Equal(Ev.EvOneofCase.Preview, ev2.Ev.EvCase);
            Assert.Equal(new byte[] { 1, 2, 3 }, ev2.Ev.Preview.ToByteArray());

            // ToString formats the message as JSON, with lowerCamel field names and enum value
            // names such as NORMAL.
            var text = resp2.ToString();
            foreach (var name in new[] { "props", "decl", "strProps", "zoom", "currentValue", "battery", "levelPercent", "NORMAL" })
                Assert.Contains(name, text);
            Assert.Contains("preview", ev2.ToString());
        }
    }
}
