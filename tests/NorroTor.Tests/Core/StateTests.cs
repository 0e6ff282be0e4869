using System.IO;
using System.Xml.Serialization;
using NorroTor.BL.States;
using Xunit;

namespace NorroTor.Tests.Core
{
    public class StateTests
    {
        public sealed class Note
        {
            public string Text;
        }

        public sealed class NoteState : State<Note>
        {
            public string Text;

            public override Note CreateObject()
            {
                return new Note { Text = Text };
            }
        }

        [Fact]
        public void StateSurvivesTheClipboardSerializationAndRebuildsTheObject()
        {
            // NoteState has to be listed as an extra type, or the serializer cannot write a
            // subclass held as a State<Note>.
            XmlSerializer serializer = new XmlSerializer(typeof(State<Note>), new[] { typeof(NoteState) });
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, new NoteState { Text = "copied" });

            // It is read back as the base type, as a paste would read it, and CreateObject must
            // still rebuild the Note.
            State<Note> state = (State<Note>)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal("copied", state.CreateObject().Text);
        }
    }
}
