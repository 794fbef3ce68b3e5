/*
 * Writes the files Data reads and checks what Data reports from them. Three GZip-compressed XML
 * files go beside the test executable. An uncompressed StateCategory.xml goes into a fresh
 * temporary directory, which becomes the working directory and stays open for reading. The static
 * constructor finishes before any test instance exists, so all four files are in place when the
 * facts first touch Data.
 */
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;

using Xunit;

namespace Advanced.Data.Tests
{
	/// <summary>
	/// The only class that touches Data: its static constructor writes the files Data reads before Data is first used.
	/// </summary>
	public class DataTests
	{
		/// <summary>
		/// A static field keeps this handle open for the rest of the run, so Data must read the
		/// file while a read-only sharer holds it.
		/// </summary>
		static FileStream stateCategoriesReader;

		static DataTests()
		{
			string applicationPath = Path.GetDirectoryName(Application.ExecutablePath);
			WriteGZip(Path.Combine(applicationPath, "Measurement.ssf"), "<MeasurementTypeFileTO><Version><Number>M1</Number></Version><MeasurementTypes>"
				+ "<MeasurementTypeTO><Value>7</Value><Base>2</Base><Type>Pressure</Type></MeasurementTypeTO></MeasurementTypes></MeasurementTypeFileTO>");
			WriteGZip(Path.Combine(applicationPath, "BaseMeasurement.ssf"), "<BaseMeasurementFileTO><Version><Number>B1</Number></Version><BaseMeasurementTypes>"
				+ "<BaseMeasurementTypeTO><Value>2</Value><Text>Bar</Text></BaseMeasurementTypeTO></BaseMeasurementTypes></BaseMeasurementFileTO>");
			WriteGZip(Path.Combine(applicationPath, "States.ssf"), "<VisibleStateFileTO><Version><Number>S1</Number></Version><VisibleStates>"
				+ "<VisibleStateTO><Value>1</Value><Text>Running</Text></VisibleStateTO></VisibleStates></VisibleStateFileTO>");

			// StateCategory.xml is read from the working directory: a fresh one, apart from the executable.
			string workingDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(workingDirectory);
			// This is process-wide, so the relative StateCategory.xml paths below resolve inside
			// this directory.
			Directory.SetCurrentDirectory(workingDirectory);
			File.WriteAllText("StateCategory.xml", "<StateCategoryFileTO><StateCategories>"
				+ "<StateCategoryTO><Value>4</Value><Text>Alarm</Text></StateCategoryTO></StateCategories></StateCategoryFileTO>");
			// Another program reads it too, and lets others only read it while it does.
			stateCategoriesReader = new FileStream("StateCategory.xml", FileMode.Open, FileAccess.Read, FileShare.Read);
		}

		/// <summary>
		/// Disposing the GZipStream writes the compressed trailer and closes the file, so the data
		/// is complete before Data opens it.
		/// </summary>
		static void WriteGZip(string path, string xml)
		{
			using (GZipStream file = new GZipStream(File.Create(path), CompressionMode.Compress))
			{
				byte[] content = Encoding.UTF8.GetBytes(xml);
				file.Write(content, 0, content.Length);
			}
		}

		[Fact]
		public void LoadsTheFilesBesideTheExecutable()
		{
			// The three versions are expected in this order: measurement file, base measurement
			// file, states file.
			Assert.Equal(new[] { "M1", "B1", "S1" }, Data.Versions.ConvertAll(version => version.Number));
			Assert.Single(Data.Measurements);
			Assert.Equal("Bar", Data.BaseMeasurements[2]);
			Assert.Equal("Running", Data.VisibleStates[1]);
			// 7 is the only measurement code written, and its Base is 2.
			Assert.Equal(2, Data.GetBaseMeasurement(7));
		}

		[Fact]
		public void FindMeasurementGivesTheTypeOfALoadedCodeOnly()
		{
			Assert.Equal("Pressure", Data.FindMeasurement(7));
			// Code 8 was never written, so an empty string is expected, not null.
			Assert.Equal("", Data.FindMeasurement(8));
		}

		[Fact]
		public void LoadsStateCategoriesFromTheWorkingDirectory()
		{
			Assert.Equal("Alarm", Data.StateCategories[4]);
		}
	}
}
