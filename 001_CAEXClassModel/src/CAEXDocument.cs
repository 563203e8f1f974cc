using System.IO;

namespace CAEX_ClassModel
{
    /// <summary>
    /// A CAEX document: the XML document and its CAEXFile root element.
    /// </summary>
    public class CAEXDocument
    {
        private CAEX_ClassModel2 caexModel;

        /// <summary>
        /// Wraps the document; CAEXFile is its root element when it has one.
        /// </summary>
        public CAEXDocument(CAEX_ClassModel2 caexModel)
        {
            this.caexModel = caexModel;
            if (caexModel.CAEXFile.Exists)
                CAEXFile = caexModel.CAEXFile.First;
        }

        public CAEXFileType CAEXFile { get; set; }

        /// <summary>
        /// A new document holding an empty CAEXFile of schema version 2.15.
        /// </summary>
        public static CAEXDocument New_CAEXDocument()
        {
            CAEX_ClassModel2 caexModel = CAEX_ClassModel2.CreateDocument();
            caexModel.CAEXFile.Append().SchemaVersion.Value = "2.15";
            return new CAEXDocument(caexModel);
        }

        public static CAEXDocument LoadFromFile(string path)
        {
            return new CAEXDocument(CAEX_ClassModel2.LoadFromFile(path));
        }

        /// <summary>
        /// Reads the stream to its end; the encoding is taken as in CAEX_ClassModel2.LoadFromBinary.
        /// </summary>
        public static CAEXDocument LoadFromStream(Stream stream)
        {
            MemoryStream bytes = new MemoryStream();
            stream.CopyTo(bytes);
            return new CAEXDocument(CAEX_ClassModel2.LoadFromBinary(bytes.ToArray()));
        }

        /// <summary>
        /// Saves in the encoding of the XML declaration, as CAEX_ClassModel2.SaveToFile does.
        /// </summary>
        public void SaveToFile(string path, bool prettyPrint)
        {
            caexModel.SaveToFile(path, prettyPrint);
        }
    }

    /// <summary>
    /// Data of the program that writes a file, kept in the CAEXFile as AdditionalInformation/WriterHeader.
    /// </summary>
    public class MetaInformation
    {
        public string WriterName { get; set; }
        public string WriterID { get; set; }
        public string WriterVendor { get; set; }
        public string WriterVendorURL { get; set; }
        public string WriterVersion { get; set; }
        public string WriterRelease { get; set; }
        public string LastWritingDateTime { get; set; }
        public string WriterProjectTitle { get; set; }
        public string WriterProjectID { get; set; }
    }
}
