/*
 * Loads lookup tables once, the first time the static Data class is touched. Measurement types,
 * base measurements and visible states come from GZip .ssf files next to the executable. State
 * categories come from an XML file in the working directory. Each .ssf file that is loaded adds
 * its version to Versions. A missing file leaves its table empty. Callers read the tables through
 * the properties, or look up measurement types by byte code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using ServiceTool.TransferObjects;

using Advanced.FileProcessing;
using Advanced.FileProcessing.ServiceTool;

namespace Advanced.Data
{
	public static class Data
	{
		private static string applicationPath;
		private static Hashtable measurements, visibleStates, stateCategories, baseMeasurements;
		
		/// <summary>
		/// Holds one entry for each .ssf file found, in load order: measurements, base
		/// measurements, then visible states. StateCategory.xml adds no entry.
		/// </summary>
		private static List<VersionTO> versions;
		public static List<VersionTO> Versions
		{
		    get{return versions;}
		}

		public static Hashtable VisibleStates
		{
		    get{return visibleStates;}
		}

		public static Hashtable StateCategories
		{
		    get{return stateCategories;}
		}

		public static Hashtable BaseMeasurements
		{
			get { return baseMeasurements; }
		}

		public static Hashtable Measurements
		{
			get { return measurements; }
		}

        /// <summary>
        /// The tables must be created before the loaders run, because each loader adds into them. A
        /// duplicate key in any file makes Hashtable.Add throw, which makes type initialization
        /// fail.
        /// </summary>
        static Data()
        {
            applicationPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

            measurements = new Hashtable();
            visibleStates = new Hashtable();
            stateCategories = new Hashtable();
            baseMeasurements = new Hashtable();

            versions = new List<VersionTO>();

            LoadMeasurements();
            LoadBaseMeasurements();
            LoadVisibleStates();
            LoadStateCategories();
        }

        private static void LoadMeasurements()
		{
			MeasurementTypeFileTO measurementTypeFile;
            String measurementTypesFilePath = applicationPath + "\\Measurement.ssf";

            if (File.Exists(measurementTypesFilePath))
			{
                measurementTypeFile = (MeasurementTypeFileTO)new FileServices(new FileServiceServiceTool()).Open(measurementTypesFilePath, typeof(MeasurementTypeFileTO), FileCompression.GZip);
                versions.Add(measurementTypeFile.Version);
                foreach (MeasurementTypeTO measurementType in measurementTypeFile.MeasurementTypes)
				{
					// Stores the whole transfer object, while the other tables keep only text.
					// This lets GetBaseMeasurement and FindMeasurement read Base and Type.
					measurements.Add(measurementType.Value, measurementType);
				}
			}
		}

		private static void LoadStateCategories()
		{
			// Uses the process working directory rather than applicationPath, so the file is found
			// only if the working directory contains it.
			String stateCategoriesFilePath = Directory.GetCurrentDirectory();
			stateCategoriesFilePath += "\\StateCategory.xml";
			if (File.Exists(stateCategoriesFilePath))
			{
				XmlSerializer stateCategoriesSerializer = new XmlSerializer(typeof(StateCategoryFileTO));
				FileStream stateCategoriesFile = new FileStream(stateCategoriesFilePath, FileMode.Open, FileAccess.Read);
				// DTD processing is prohibited and no resolver is set, so the document cannot pull
				// in external entities.
				XmlReader stateCategoriesReader = new XmlTextReader(stateCategoriesFile) { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };

				StateCategoryFileTO stateCategoriesFileTO = (StateCategoryFileTO)stateCategoriesSerializer.Deserialize(stateCategoriesReader);

				stateCategoriesFile.Close();

				foreach (StateCategoryTO stateCategory in stateCategoriesFileTO.StateCategories)
				{
					stateCategories.Add(stateCategory.Value, stateCategory.Text);
				}
			}
		}

		private static void LoadVisibleStates()
		{
            VisibleStateFileTO visibleStateFile;
            String visibleStatesFilePath = applicationPath + "\\States.ssf";

            if (File.Exists(visibleStatesFilePath))
			{
                visibleStateFile = (VisibleStateFileTO)new FileServices(new FileServiceServiceTool()).Open(visibleStatesFilePath, typeof(VisibleStateFileTO), FileCompression.GZip);
                versions.Add(visibleStateFile.Version);
                foreach (VisibleStateTO visibleState in visibleStateFile.VisibleStates)
				{
					visibleStates.Add(visibleState.Value, visibleState.Text);
				}
			}
		}

		private static void LoadBaseMeasurements()
		{
			BaseMeasurementFileTO baseMeasurementFile;

            String baseMeasurementFilePath = applicationPath + "\\BaseMeasurement.ssf";

            if (File.Exists(baseMeasurementFilePath))
			{
                baseMeasurementFile = (BaseMeasurementFileTO)new FileServices(new FileServiceServiceTool()).Open(baseMeasurementFilePath, typeof(BaseMeasurementFileTO), FileCompression.GZip);
                versions.Add(baseMeasurementFile.Version);
                foreach (BaseMeasurementTypeTO baseMeasurement in baseMeasurementFile.BaseMeasurementTypes)
				{
					baseMeasurements.Add(baseMeasurement.Value, baseMeasurement.Text);
				}
			}
		}

		public static int GetBaseMeasurement(byte measurement)
		{
            // Hashtable keys compare by Equals, so the byte widened to Int32 matches only keys
            // stored as boxed Int32. An unknown code gives null, and reading Base then throws
            // NullReferenceException.
            return ((MeasurementTypeTO)Measurements[Convert.ToInt32(measurement)]).Base;
		}

		public static string FindMeasurement(byte measurement)
		{
		    string type = "";

		    // Any failure, such as an unknown code producing null, returns the empty string
		    // instead of throwing. For example, an absent code 7 returns "".
		    try
		    {
                type = ((MeasurementTypeTO)measurements[Convert.ToInt32(measurement)]).Type;
            }
		    catch
		    {
		        return type;
		    }

		    return type;
		}
	}
}
