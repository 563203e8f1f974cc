/*
 * View model over the root CAEX file of a document, holding the CAEXDocument, its file path and
 * the writer metadata. Setting CaexDocument points CaexObject at the document's CAEXFile and
 * refreshes its lookup lists. The parameterless constructor creates a new document this way and
 * stamps the default metadata. SaveToFile updates the path, restamps the writing time on the
 * shared metadata, and writes the document.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using CAEX_ClassModel;
using MappingTool.ViewModels.SystemViewModels;
using AMLEngineExtensions;
using MappingTool.AutomationML.Extensions;

namespace MappingTool.ViewModels.CAEXObjectViewModels
{
	public sealed class CAEXFileTypeViewModel : CAEXObjectViewModel<CAEXFileType>
	{
		private string filePath = string.Empty;

		/// <summary>
		/// Static, so every instance shares it; SaveToFile overwrites its LastWritingDateTime
		/// before each save.
		/// </summary>
		private static readonly MetaInformation CaexFileDefaultMetaData = new MetaInformation()
		{
			WriterID = "AML21FB8FE3-E1E4-44E1-BD16-2D5320775CBE",
			WriterName = "AutomationMLMappingTool",
			WriterProjectID = "01",
			WriterProjectTitle = "AutomationMLMapping",
			WriterVendor = "AutomationML OpenSource Group",
			WriterVendorURL = string.Empty,
			WriterVersion = "01",
			WriterRelease = "01",
			LastWritingDateTime = DateTime.Now.ToString(CultureInfo.InvariantCulture)
		};

		private CAEXDocument caexDocument;

		private SystemViewModel systemViewModel;

		public static string DisplayName
		{
			get { return "AutomationML File"; }
		}

		public CAEXDocument CaexDocument
		{
			get { return caexDocument; }
			set
			{
				caexDocument = value;
				// A null document would throw here; the document's CAEXFile becomes the wrapped
				// object.
				this.CaexObject = caexDocument.CAEXFile;
				if(this.CaexObject != null) this.CaexObject.UpdateCAEXObjectHashListsFastWithoutValidation(); 
			}
		}

		public string FilePath
		{
			get
			{
				// Falls back to the FileName attribute stored in the file and caches it, so a
				// loaded document reports its path without the setter being called.
				if (string.IsNullOrEmpty(filePath))
				{
				  if (CaexObject != null && CaexObject.FileName.Exists())
				  {
					 filePath = CaexObject.FileName.Value;
				  }
				}
				return filePath;
			}
		    set
			{
				filePath = value;
				if (CaexObject == null) return;
				// Only the file name part is written into the CAEX FileName attribute, e.g.
				// "C:\data\plant.aml" gives "plant.aml"; Filename reads the filePath just
				// assigned.
				CaexObject.FileName.Value = Filename;
				OnNotifyPropertyChanged("FilePath");
				OnNotifyPropertyChanged("Filename");
			}
		}

		public string Filename
		{
			get
			{
				return !string.IsNullOrEmpty(FilePath) ? Path.GetFileName(FilePath) : string.Empty;
			}
		}

		internal SystemViewModel SystemViewModel
		{
			get { return systemViewModel; }
			set { systemViewModel = value; }
		}

		public CAEXFileTypeViewModel(CAEXFileType file) : base(file)
		{
		}

		public CAEXFileTypeViewModel()
		{
		    CaexDocument = CAEXDocument.New_CAEXDocument();
            CaexObject.SetMetaInformation(CaexFileDefaultMetaData);
		}

		internal void SaveToFile(string fullFilePath)
		{
		    FilePath = fullFilePath;
            CaexFileDefaultMetaData.LastWritingDateTime = DateTime.Now.ToString(CultureInfo.InvariantCulture);
		    CaexObject.SetMetaInformation(CaexFileDefaultMetaData);
            CaexDocument.SaveToFile(fullFilePath, true);
		}
	}
}
