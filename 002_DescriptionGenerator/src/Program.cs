/*
 * Finds the folder holding the executable, deletes two .str files there, builds a description with
 * DescriptionGenerator rooted at that folder, and writes its Description text to Description.xml
 * in the same folder.
 */
using System;
using System.IO;
using Torleria.OPC.Server;

namespace DescriptionGenerator
{
    class Program
    {
        static void Main(string[] args)
        {
            string dir = "";

            dir = System.Windows.Forms.Application.ExecutablePath;
            // Cuts the file name off the executable path; without a separator the whole path is
            // kept.
            int index = dir.LastIndexOf(Path.DirectorySeparatorChar);
	        if (index != -1)
	        {
		        dir = dir.Substring(0, index);
	        }
            // Each delete has its own try, so a failure on the first file does not skip the
            // second, and any errors are ignored.
            try
            {
                File.Delete(Path.Combine(dir, "Description.str"));
            }
            catch (Exception)
            {
            }
            try
            {
                File.Delete(Path.Combine(dir, "DescriptionAddGroups.str"));
            }
            catch (Exception)
            {
            }

            Torleria.OPC.Server.DescriptionGenerator doc = new Torleria.OPC.Server.DescriptionGenerator(dir);
            string str = doc.Description;
 
            StreamWriter sw;
            // The StreamWriter replaces any existing Description.xml, and Close flushes the text
            // to disk.
            sw = new StreamWriter(Path.Combine(dir, "Description.xml"));
	        if (sw != null)
	        {
	            sw.Write(str);
		        sw.Close();
	        }


        }
    }
}
