/*
 * Reads and writes writer metadata stored in a CAEX object's AdditionalInformation entries. An
 * entry counts only when its first child is a WriterHeader element, which holds WriterID and
 * WriterObjectID child elements. The two readers walk the entries by index and lazily yield one
 * MetaObjectInformation per matching header: one reader takes every header, the other only headers
 * for a given writer ID. The writer first removes each header for its writer ID and then appends a
 * fresh one, so repeated calls for one writer replace the header instead of piling up copies.
 */
using System;
using System.Collections.Generic;
using CAEX_ClassModel;
using xs = CAEX_ClassModel.xs;
using System.Xml;

namespace MappingTool.AutomationML.Extensions
{
    public static class CAEXObjectMetaInformationExtension
    {
        /// <summary>
        /// Because this uses yield, nothing is read until the result is enumerated. Entries whose
        /// first child is missing or is not named WriterHeader are skipped. A header lacking one of
        /// the two fields leaves that property unset.
        /// </summary>
        public static IEnumerable<MetaObjectInformation> GetMetaInformationFromAutomationMLObject(this CAEXObject caexObject)
        {
            CAEXBasicObject.MemberElement_AdditionalInformation additional_info = caexObject.AdditionalInformation;

            for (int i = 0; i < additional_info.Count; i++)
            {
                xs.anyType additional_info_item = additional_info[i];
                XmlNode children = additional_info_item.Node.FirstChild;

                if (children != null && children.Name == "WriterHeader")
                {
                    MetaObjectInformation mOI = new MetaObjectInformation();

                    // The foreach casts every child to XmlElement, so the header is expected to
                    // contain only elements.
                    foreach (XmlElement current_header_data in children)
                    {
                        // Other element names are ignored. If a name repeats, the last value read
                        // wins.
                        switch (current_header_data.Name)
                        {
                            case "WriterObjectID":
                                mOI.WriterObjectID = current_header_data.InnerText;
                                break;
                            case "WriterID":
                                mOI.WriterID = current_header_data.InnerText;
                                break;
                        }
                    }

                    yield return mOI;
                }

            }

        }

        /// <summary>
        /// Same walk as the reader above, but a header is yielded only if one of its children is a
        /// WriterID whose text equals writerID under case-sensitive string equality.
        /// </summary>
        public static IEnumerable<MetaObjectInformation> GetMetaObjectInformation(this CAEXObject caexObject, string writerID)
        {
            CAEXBasicObject.MemberElement_AdditionalInformation additional_info = caexObject.AdditionalInformation;

            for (int i = 0; i < additional_info.Count; i++)
            {
                xs.anyType additional_info_item = additional_info[i];
                XmlNode children = additional_info_item.Node.FirstChild;

                if (children != null && children.Name == "WriterHeader")
                {
                    bool writer_ID_right = false;

                    // The loop stops at the first matching WriterID. For example, with children
                    // WriterID "A" and WriterObjectID "7" and writerID "A", the match is found at
                    // j = 0 and j = 1 is never checked.
                    for (int j = 0; j < children.ChildNodes.Count && !writer_ID_right; j++)
                        writer_ID_right = children.ChildNodes[j].Name == "WriterID" && children.ChildNodes[j].InnerText == writerID;

                    if (writer_ID_right)
                    {
                        MetaObjectInformation mOI = new MetaObjectInformation();

                        foreach (XmlElement current_header_data in children)
                        {
                            if (current_header_data.Name == "WriterObjectID")
                                mOI.WriterObjectID = current_header_data.InnerText;
                            else if (current_header_data.Name == "WriterID")
                                mOI.WriterID = current_header_data.InnerText;
                        }

                        yield return mOI;
                    }
                }
            }
        }

        //Set the MetaObjectInformation
        // This method always adds a new AdditionalInformation Object with a "WriterHeader"

        public static void SetMetaInformation(this CAEXObject myCAEXObject, MetaObjectInformation m)
        {
            // A null argument does nothing, so existing headers are left in place.
            if (m != null)
            {
                myCAEXObject
                    .SetMetaObjectInformationForAutomationMLObject(m.WriterID, m.WriterObjectID);
            }
        }


        //Adds an new meta information to the CAEXObject as AdditionalInformation
        //If there is already a WriterHeader for this writerID it is deleted.  
        public static void SetMetaObjectInformationForAutomationMLObject(this CAEXObject caexObject, string writerID, string writerObjectID)
        {
            //Does already a header for this writerID exist?
            CAEXBasicObject.MemberElement_AdditionalInformation additional_info = caexObject.AdditionalInformation;

            // The loop uses an index rather than foreach because entries are removed while it
            // runs.
            for (int i = 0; i < additional_info.Count; i++)
            {
                xs.anyType additional_info_item = additional_info[i];
                XmlNode children = additional_info_item.Node.FirstChild;

                if (children != null && children.Name == "WriterHeader")
                {
                    bool writer_ID_right = false;

                    for (int j = 0; j < children.ChildNodes.Count && !writer_ID_right; j++)
                        writer_ID_right = children.ChildNodes[j].Name == "WriterID" && children.ChildNodes[j].InnerText == writerID;

                    if (writer_ID_right)
                    {
                        //There is already a meta information written
                        //Replace it 
                        additional_info_item.Remove();
                        // The next entry has moved to index i.
                        i--;
                    }
                }
            }

            // The new entry is added before the owner document check, so if there is no owner
            // document it stays in the collection without a header.
            xs.anyType new_added_info = caexObject.New_AdditionalInformation();
            XmlNode new_added_info_node = new_added_info.Node;


            // Elements are created by the document that owns the object's node so they can be
            // appended into that node's tree.
            XmlDocument ower_document = caexObject.Node.OwnerDocument;
            if (ower_document != null)
            {
                XmlElement writer_header = ower_document.CreateElement("WriterHeader");
                new_added_info_node.AppendChild(writer_header);

                XmlElement writer_ID_node = ower_document.CreateElement("WriterID");
                writer_ID_node.InnerText = writerID;
                writer_header.AppendChild(writer_ID_node);

                // The variable is reused for the second element, so the header lists WriterID
                // first and WriterObjectID second.
                writer_ID_node = ower_document.CreateElement("WriterObjectID");
                writer_ID_node.InnerText = writerObjectID;
                writer_header.AppendChild(writer_ID_node);
            }
        }
    }
}
