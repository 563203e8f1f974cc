/*
 * Tests that a pinned RecentFile keeps its state through an XmlSerializer round trip, and that an
 * undo event swaps a list item between old and new values.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using MappingTool.Utilities;
using Xunit;

namespace AutomationML.Tests.MappingTool
{
    public class UtilitiesTests
    {
        [Fact]
        public void PinnedRecentFileStaysPinnedAfterReload()
        {
            var serializer = new XmlSerializer(typeof(RecentFile));
            var xml = new StringWriter();
            serializer.Serialize(xml, new RecentFile("plant.aml") { IsPinned = true });

            // XmlSerializer rebuilds the object from its serialized public properties, so both
            // IsPinned and Path must survive.
            var file = (RecentFile)serializer.Deserialize(new StringReader(xml.ToString()));

            Assert.True(file.IsPinned);
            Assert.Equal("plant.aml", file.Path);
        }

        [Fact]
        public void UndoOfAnItemChangeRestoresTheOldItem()
        {
            var list = new List<string> { "new" };
            // The list already holds the new value at index 0; Undo writes "old" back and Redo
            // restores "new".
            var change = new CollectionChangeUndoEvent(list, ListChangedType.ItemChanged, 0, "new", "old");

            change.Undo();
            Assert.Equal(new[] { "old" }, list);
            change.Redo();
            Assert.Equal(new[] { "new" }, list);
        }
    }
}
