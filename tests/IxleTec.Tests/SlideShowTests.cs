using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace IxleTec.Tests
{
    /// <summary>
    /// TEazProject itself does not load under Mono (it holds WPF types), so the text boxes and
    /// logos are written and read as the collections it keeps them in (BPC, STCs, ISCs).
    /// </summary>
    public class SlideShowTests
    {
        private static T RoundTrip<T>(T value)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, value);
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }

        [Fact]
        public void TwoSlidesWithATextBoxAndALogoEach_ComeBackFromXml()
        {
            TextBoxSlideShowCollections stcs = new TextBoxSlideShowCollections();
            ImageSlideShowCollections iscs = new ImageSlideShowCollections();
            for (int i = 1; i <= 2; i++)
            {
                stcs.Add(new TextBoxSlideShowCollection { new BackgroundProp(60, 120, 30 * i, 200, i, 12, "Slide " + i, "Bold", "Arial", "#FF000000") });
                iscs.Add(new ImageSlideShowCollection { new BackgroundLogo(60, 60, 10, 10 * i, i, "AAE" + i) });
            }

            TextBoxSlideShowCollections stcsRead = RoundTrip(stcs);
            ImageSlideShowCollections iscsRead = RoundTrip(iscs);

            Assert.Equal(2, stcsRead.Count);
            Assert.Equal(2, iscsRead.Count);
            Assert.Equal("Slide 2", stcsRead[1][0].TbText);
            Assert.Equal(60, stcsRead[1][0].CCTop);
            Assert.Equal("Bold", stcsRead[1][0].TbFontWeight);
            Assert.Equal("AAE2", iscsRead[1][0].Logo);
            Assert.Equal(20, iscsRead[1][0].CCLeft);
        }
    }
}
