using System;
using System.Xml;

/**
 This program reads an xml file from the filesystem and outputs the structure to the console window.
 Usage: domlayout.exe source.xml
*/

class XmlDomLayoutApp
{
    public XmlDomLayoutApp()
    {
    }

    [STAThread]
    public static void Main(string[] args)
    {
        try
        {
            string filename = args[0];
            XmlDocument xd = new XmlDocument();
            xd.XmlResolver = null;
            xd.Load(filename);
            LoopThroughChildren(xd.DocumentElement);
        }
        catch (Exception ex)
        {
            Console.WriteLine("*** Usage: domlayout.exe <xmlfile>.");
            Console.WriteLine("Error: {0}", ex.Message);
        }
    }
    private static void LoopThroughChildren(XmlNode root)
    {
        //Print current node
        Console.WriteLine("<{0}>", root.Name);

        //Print children
        foreach (XmlNode oNode in root.ChildNodes)
        {
            if (oNode.NodeType == XmlNodeType.Element)
            {
                LoopThroughChildren(oNode);
            }
        }

        //Print current node, closing tag
        Console.WriteLine("</{0}>", root.Name);
    }
}
