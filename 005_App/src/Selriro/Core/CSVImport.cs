using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows;
using Localization;

namespace Selriro.Core {
	/** @brief Base class for reading a csv-file and mapping its columns
	 * 
	 */
	public abstract class CsvImporter
	{
		protected string[] MandatoryColumns;
		protected string[] ColumnNames;
		protected int ColumnCount;
		protected Dictionary<string, int> ColumnIndexByName;
		protected string[] Values;
		protected string[] Lines;
		protected List<string[]> Records;

		protected bool SelectFile()
		{
			Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
			dialog.Filter = StringTable.aCy();
			dialog.Title = StringTable.aCZ();
			dialog.FileName = DefaultFilename;
			bool? result = dialog.ShowDialog();
			if (result == true)
			{
				Filename = dialog.FileName;
				ErrorLogger.Write(LogLevel.Value0, LoggingGroupName, StringTable.aCz() + Filename + StringTable.acA());
				return LoadRecords();
			}
			return false;
		}

		protected bool LoadRecords()
		{
			if (!ImportCsv())
			{
				return false;
			}
			// buildLookupTable returns true when the header contains that column; the user must
			// then press OK to continue, and Cancel ends the load.
			if (buildLookupTable(Lines[0]))
			{
				if (MessageBox.Show(StringTable.aca(), StringTable.aCZ(), MessageBoxButton.OKCancel, MessageBoxImage.Exclamation) == MessageBoxResult.OK)
				{
					ErrorLogger.Write(LogLevel.Value0, LoggingGroupName, StringTable.acB());
				}
				else
				{
					ErrorLogger.Write(LogLevel.Value0, LoggingGroupName, StringTable.acb());
					return false;
				}
			}
			if (!validateMandatoryFields())
			{
				return false;
			}
			string[] separators = new string[] { Delimiter };
			Records = new List<string[]>();
			// The header is split and stored too, so Records[i] lines up with Lines[i] and data
			// rows start at 1. A single empty mandatory cell in any line aborts the whole load.
			for (int i = 0; i < Lines.Length; i++)
			{
				string[] cells = Lines[i].Split(separators, StringSplitOptions.None);
				Records.Add(cells);
				if (!checkMandantoryFields(i))
				{
					return false;
				}
			}
			return true;
		}

		private bool checkMandantoryFields(int index)
		{
			for (int i = 0; i < MandatoryColumns.Length; i++)
			{
				if (GetFieldValue(index, MandatoryColumns[i]).Length <= 0)
				{
					string message = StringTable.acC() + MandatoryColumns[i] + StringTable.GetString1045();
					ErrorLogger.Write(LogLevel.Value0, LoggingGroupName, message);
					MessageBox.Show(message, StringTable.acc(), MessageBoxButton.OK, MessageBoxImage.Exclamation);
					return false;
				}
			}
			return true;
		}

		protected string GetFieldValue(int row, string column)
		{
			// Throws for a name that is neither in ColumnNames nor in the header; a column missing
			// from the header (-1) or a row too short for it returns StringTable.GetString34().
			int index = ColumnIndexByName[column];
			if (index >= 0 && index < Records[row].Length)
			{
				return Records[row][index];
			}
			return StringTable.GetString34();
		}

		private bool ImportCsv()
		{
			try
			{
				// The whole file is read at once; a file with no lines counts as a failure.
				Lines = File.ReadAllLines(Filename, Encoding.Default);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, StringTable.acD(), MessageBoxButton.OK, MessageBoxImage.Hand);
				return false;
			}
			if (Lines.Length != 0)
			{
				return true;
			}
			return false;
		}

		protected string LoggingGroupName { get; set; }
		protected string DefaultFilename { get; set; }
		protected string Delimiter { get; set; }
		protected string Filename { get; set; }

		private bool buildLookupTable(string csvHeader)
		{
			ColumnIndexByName = new Dictionary<string, int>();
			for (int i = 0; i < ColumnNames.Length; i++)
			{
				// Every known column starts at -1 so lookups for absent columns succeed. Header
				// cells not in ColumnNames are added as well, and when a name repeats in the
				// header its last position wins.
				ColumnIndexByName.Add(ColumnNames[i], -1);
			}
			ColumnCount = ColumnNames.Length;
			string[] separators = new string[] { Delimiter };
			string[] headerCells = csvHeader.Split(separators, StringSplitOptions.None);
			bool idColumnFound = false;
			for (int i = 0; i < headerCells.Length; i++)
			{
				if (headerCells[i] == StringTable.acd())
				{
					idColumnFound = true;
				}
				ColumnIndexByName[headerCells[i]] = i;
			}
			return idColumnFound;
		}

		private bool validateMandatoryFields()
		{
			List<string> missingFields = new List<string>();
			for (int i = 0; i < MandatoryColumns.Length; i++)
			{
				if (ColumnIndexByName[MandatoryColumns[i]] < 0)
				{
					missingFields.Add(MandatoryColumns[i]);
				}
			}
			if (missingFields.Count > 0)
			{
				string message = StringTable.acE() + string.Join(StringTable.ace(), missingFields) + StringTable.GetString1045();
				ErrorLogger.Write(LogLevel.Value0, LoggingGroupName, message);
				MessageBox.Show(message, StringTable.acc(), MessageBoxButton.OK, MessageBoxImage.Hand);
				return false;
			}
			return true;
		}
	}

	public class ProgressEventArgs: System.EventArgs {
		public ProgressEventArgs (int percent, string text) {
			Percent = percent;
			Text = text;
		}

		public int Percent { get; set; }
		public string Text { get; set; }
	}
}
