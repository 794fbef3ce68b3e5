/*
 * Prints every version Data loaded, then each measurement code with its type and base measurement,
 * then the visible states and the state categories.
 */
using System;
using System.Collections;

using ServiceTool.TransferObjects;

namespace Advanced.Data.Example
{
	/// <summary>
	/// Prints what Data loaded.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			foreach (VersionTO version in Data.Versions)
			{
				Console.WriteLine("version " + version.Number);
			}

			foreach (int code in Data.Measurements.Keys)
			{
				int baseMeasurement = Data.GetBaseMeasurement((byte)code);
				// The code's base number indexes BaseMeasurements for its text. With the test
				// files, code 7 prints type Pressure, base 2 Bar.
				Console.WriteLine("measurement " + code + ": " + Data.FindMeasurement((byte)code) + ", base " + baseMeasurement + " " + Data.BaseMeasurements[baseMeasurement]);
			}

			foreach (DictionaryEntry visibleState in Data.VisibleStates)
			{
				Console.WriteLine("state " + visibleState.Key + ": " + visibleState.Value);
			}

			foreach (DictionaryEntry stateCategory in Data.StateCategories)
			{
				Console.WriteLine("state category " + stateCategory.Key + ": " + stateCategory.Value);
			}
		}
	}
}
