/*
 * Checks jarTag parsing of "#<NAME>" lines, where each value line belongs to the latest tag. It
 * also checks how jarTagList reads a file into a list of named tags.
 */
using System;
using System.IO;
using lanlaRex.FileManagement;
using Xunit;

namespace lanlaRex.Tests
{
    public class TagTests
    {
        [Fact]
        public void Parse_GivesValuesToTheLatestTagAndDropsLinesBeforeTheFirst()
        {
            // "orphan" comes before any tag and is dropped. "1;2" splits on the semicolon and " 3
            // \t4" on whitespace, and the blank line adds nothing.
            iJarTag[] tags = jarTag.Parse(new string[] { "orphan", "#<A>1;2", " 3 \t4", "", "#<B>", "x" });

            Assert.Equal(2, tags.Length);
            Assert.Equal("A", tags[0].Name);
            Assert.Equal(new string[] { "1", "2", "3", "4" }, tags[0].Values);
            Assert.Equal("B", tags[1].Name);
            Assert.Equal(new string[] { "x" }, tags[1].Values);
        }

        [Fact]
        public void TryParse_AcceptsOnlyANamedTag()
        {
            Assert.True(jarTag.TryParse("#<A>"));
            Assert.False(jarTag.TryParse("#<"));
            // "#<>>" has an empty name between the brackets, so it is rejected.
            Assert.False(jarTag.TryParse("#<>>"));
            Assert.False(jarTag.TryParse("A>1"));
            Assert.Throws<ArgumentNullException>(() => jarTag.TryParse(null));
        }

        [Fact]
        public void ToString_WritesATagThatParsesBack()
        {
            jarTag tag = new jarTag("SPEED", "1;2");

            // The semicolon-separated values are written one per line after the header.
            Assert.Equal("#<SPEED>1\n2", tag.ToString());
            iJarTag[] back = jarTag.Parse(tag.ToString().Split('\n'));
            Assert.Equal("SPEED", back[0].Name);
            Assert.Equal(new string[] { "1", "2" }, back[0].Values);
        }

        [Fact]
        public void ToTagList_ReadsAFileAfterItsFileNameTag()
        {
            string fileName = Path.GetTempFileName();
            try
            {
                File.WriteAllLines(fileName, new string[] { "#<TITLE>Chart", "", "#<DATA>", "1,2", "3,4" });

                iJarTagList tagList = jarTagList.ToTagList(fileName);

                // The list starts with a tag holding the file's path, then the file's tags in
                // order. The blank line adds no tag.
                Assert.Equal(new string[] { GLOBALS_TAG.TAG_NAME_FILENAME, "TITLE", "DATA" }, tagList.TagNames);
                Assert.Equal(fileName, tagList[0].Value);
                Assert.True(tagList.ExistsTag("DATA"));
                Assert.False(tagList.ExistsTag("XLABEL"));
                // The name indexer returns the tag's value as a string, whereas Get_Tag returns
                // the tag, or null when the name is absent.
                Assert.Equal("Chart", tagList["TITLE"]);
                Assert.Equal(new string[] { "1,2", "3,4" }, tagList.Get_Tag("DATA").Values);
                Assert.Null(tagList.Get_Tag("XLABEL"));
            }
            finally { File.Delete(fileName); }
        }
    }
}
