// Stand-in for the SolidWorks Document Manager's interop assembly (namespace
// SolidWorks.Interop.swdocumentmgr). No registry serves it and this machine has no COM, so it
// holds only the types and members that PropertyExtractor's Form1 calls, spelled as Form1 spells them.
//
// A document here is a plain text file that stands in for a part, assembly or drawing:
//   name=value   a custom property of the document, or of the configuration started above it
//   [name]       starts a configuration of that name
// Blank lines are skipped; any other line makes the file fail to open.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.swdocumentmgr
{
    public enum SwDmDocumentType
    {
        swDmDocumentUnknown,
        swDmDocumentPart,
        swDmDocumentAssembly,
        swDmDocumentDrawing
    }

    public enum SwDmDocumentOpenError
    {
        SwDmDocumentOpenErrorNone,
        SwDmDocumentOpenErrorFileNotFound,
        SwDmDocumentOpenErrorFail
    }

    public enum SwDmCustomInfoType
    {
        swDmCustomInfoText
    }

    // The factory that Form1 asks for by its ProgID. It accepts no licence key: the application
    // is only had by creating SwDMApplication directly, as a test does.
    [ProgId("SwDocumentMgr.SwDMClassFactory")]
    public class SwDMClassFactory
    {
        public SwDMApplication GetApplication(string licenseKey)
        {
            throw new UnauthorizedAccessException("The Document Manager licence key is not valid.");
        }
    }

    public class SwDMApplication
    {
        // Reads the whole file; the document type is not checked against its contents.
        public SwDMDocument12 GetDocument(string fullPathName, SwDmDocumentType docType, bool allowReadOnly, out SwDmDocumentOpenError result)
        {
            result = SwDmDocumentOpenError.SwDmDocumentOpenErrorFileNotFound;
            if (!File.Exists(fullPathName))
                return null;

            SwDMDocument12 document = new SwDMDocument12();
            SwDMCustomProperties target = document;
            foreach (string line in File.ReadAllLines(fullPathName))
            {
                int equals = line.IndexOf('=');
                if (line.Trim().Length == 0)
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                    target = document.ConfigurationManager.Add(line.Substring(1, line.Length - 2));
                else if (equals > 0)
                    target.Properties[line.Substring(0, equals)] = line.Substring(equals + 1);
                else
                {
                    result = SwDmDocumentOpenError.SwDmDocumentOpenErrorFail;
                    return null;
                }
            }

            result = SwDmDocumentOpenError.SwDmDocumentOpenErrorNone;
            return document;
        }
    }

    // The custom properties of a document or of one of its configurations, in the file's order.
    public abstract class SwDMCustomProperties
    {
        internal readonly Dictionary<string, string> Properties = new Dictionary<string, string>();

        public string[] GetCustomPropertyNames()
        {
            return Properties.Count == 0 ? null : Properties.Keys.ToArray();
        }

        // An unknown name throws, as a failed read does.
        public string GetCustomProperty(string name, out SwDmCustomInfoType type)
        {
            type = SwDmCustomInfoType.swDmCustomInfoText;
            return Properties[name];
        }
    }

    public class SwDMDocument12 : SwDMCustomProperties
    {
        public SwDMConfigurationMgr ConfigurationManager { get; } = new SwDMConfigurationMgr();

        // The file was read whole when it opened, so there is nothing to release.
        public void CloseDoc() { }
    }

    public class SwDMConfigurationMgr
    {
        private readonly Dictionary<string, SwDMConfiguration8> configurations = new Dictionary<string, SwDMConfiguration8>();

        internal SwDMConfiguration8 Add(string name)
        {
            return configurations[name] = new SwDMConfiguration8();
        }

        public string[] GetConfigurationNames()
        {
            return configurations.Keys.ToArray();
        }

        public SwDMConfiguration8 GetConfigurationByName(string name)
        {
            return configurations[name];
        }
    }

    public class SwDMConfiguration8 : SwDMCustomProperties
    {
    }
}
