/*
 * Tests the shared library's image-to-base64 conversion in both directions, its handling of null,
 * empty and malformed text, the reported file version, and whether three reply classes survive
 * BinaryFormatter. The tests share no state; the serialization test sends each object through
 * RoundTrip, which writes to one memory stream and reads back from it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using RenlaNix.Shared;
using RenlaNix.Shared.APIResults;
using Xunit;

namespace OptinManager.Tests
{
    public class SharedLibraryTests
    {
        [Fact]
        public void ImageSurvivesTheRoundTripThroughBase64Text()
        {
            using (var image = new Bitmap(3, 2))
            {
                // Setting one distinct pixel lets the test catch a decode that keeps the size but
                // loses the content.
                image.SetPixel(2, 1, Color.FromArgb(255, 10, 20, 30));
                string text = ImageHelper.ImageToBase64(image);
                using (Image back = ImageHelper.Base64ToImage(text))
                using (var copy = new Bitmap(back))
                {
                    Assert.Equal(new Size(3, 2), back.Size);
                    Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), copy.GetPixel(2, 1).ToArgb());
                    // Re-encoding shows the decoded image is still usable after decoding, not just
                    // readable for its size.
                    back.Save(new MemoryStream(), System.Drawing.Imaging.ImageFormat.Png);
                }
            }
        }

        [Fact]
        public void EmptyInputGivesNoPictureAndMalformedTextThrows()
        {
            Assert.Equal("", ImageHelper.ImageToBase64(null));
            Assert.Null(ImageHelper.Base64ToImage(null));
            Assert.Null(ImageHelper.Base64ToImage(""));
            // The test expects the FormatException to reach the caller instead of being turned
            // into a null result.
            Assert.Throws<FormatException>(() => ImageHelper.Base64ToImage("not base64!"));
        }

        [Fact]
        public void FileVersionIsTheOneTheProjectSets()
        {
            // The expected value is a literal, so it must change whenever the project's file
            // version changes.
            Assert.Equal("1.4.2.0", VersionHelper.GetFileFVersion());
        }

        [Fact]
        public void ReplyClassesPassThroughBinarySerialization()
        {
            var response = new APIResponse { ClientId = "c1", ResponseGuid = "g1", DateSubmitted = new DateTime(2026, 1, 2), Accepted = true };
            var wrapper = new Wrapper { Name = "list", RecordIDs = new[] { Guid.NewGuid() } };
            var result = new FormSubmissionsAPIResult { Submissions = new[] { Guid.NewGuid() }.ToList() };

            var responseCopy = RoundTrip(response);
            var wrapperCopy = RoundTrip(wrapper);
            var resultCopy = RoundTrip(result);

            // Packing the four fields into arrays checks them all in one element-by-element
            // assertion.
            Assert.Equal(new object[] { "c1", "g1", response.DateSubmitted, true },
                new object[] { responseCopy.ClientId, responseCopy.ResponseGuid, responseCopy.DateSubmitted, responseCopy.Accepted });
            Assert.Equal("list", wrapperCopy.Name);
            // The Guids are random, so equality here proves the values were carried through rather
            // than regenerated.
            Assert.Equal(wrapper.RecordIDs, wrapperCopy.RecordIDs);
            Assert.Equal(result.Submissions, resultCopy.Submissions);
        }

        private static T RoundTrip<T>(T value)
        {
            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();
            formatter.Serialize(stream, value);
            // Rewinding is required because Serialize leaves the position at the end, where
            // Deserialize would find no data.
            stream.Position = 0;
            return (T)formatter.Deserialize(stream);
        }
    }
}
