/*
 * Checks that calibration points written to an XML file by SaveToFile load back equal, and that
 * loading a missing file gives false instead of throwing.
 */
using System.Collections.Generic;
using System.IO;
using JALTELIO;
using Xunit;

namespace JALTELIO.Tests
{
    public class CalibrationPointsTests
    {
        [Fact]
        public void SaveToFile_then_LoadFromFile_gives_the_same_points()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            var saved = new CalibrationPoints(new List<CalibrationPoint> { new CalibrationPoint(1.5f, 1.25f), new CalibrationPoint(10f, 9.75f) }, 3);
            saved.SaveToFile(path);

            var loaded = new CalibrationPoints();
            Assert.True(loaded.LoadFromFile(path));
            // The == operator compares the loaded and saved points by value, as they are different
            // objects.
            Assert.True(loaded == saved);
            File.Delete(path);
        }

        [Fact]
        public void LoadFromFile_of_a_missing_file_is_not_okay()
        {
            Assert.False(new CalibrationPoints().LoadFromFile(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())));
        }
    }
}
