// Stand-in for the SolidWorks Document Manager's interop assembly (namespace
// SolidWorks.Interop.swdocumentmgr). No registry serves it and this machine has no COM, so it
// holds only the types and members that PropertyExtractor's Form1 calls, spelled as Form1 spells them.
using System;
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
        SwDmDocumentOpenErrorNone
    }

    public enum SwDmCustomInfoType
    {
        swDmCustomInfoText
    }

    [ProgId("SwDocumentMgr.SwDMClassFactory")]
    public class SwDMClassFactory
    {
        public SwDMApplication GetApplication(string licenseKey)
        {
            throw new NotImplementedException();
        }
    }

    public class SwDMApplication
    {
        public SwDMDocument12 GetDocument(string fullPathName, SwDmDocumentType docType, bool allowReadOnly, out SwDmDocumentOpenError result)
        {
            throw new NotImplementedException();
        }
    }

    public class SwDMDocument12
    {
        public SwDMConfigurationMgr ConfigurationManager { get; }

        public string[] GetCustomPropertyNames() { throw new NotImplementedException(); }

        public string GetCustomProperty(string name, out SwDmCustomInfoType type) { throw new NotImplementedException(); }

        public void CloseDoc() { }
    }

    public class SwDMConfigurationMgr
    {
        public string[] GetConfigurationNames() { throw new NotImplementedException(); }

        public SwDMConfiguration8 GetConfigurationByName(string name) { throw new NotImplementedException(); }
    }

    public class SwDMConfiguration8
    {
        public string[] GetCustomPropertyNames() { throw new NotImplementedException(); }

        public string GetCustomProperty(string name, out SwDmCustomInfoType type) { throw new NotImplementedException(); }
    }
}
