/*
 * Builds the driver's XML description as one string. It concatenates eleven Config_*.xml files
 * from the application folder inside a <Config> root, then appends the category tree of the
 * variable map. The tree has a root category, a DriverItem category, a Group category that can
 * contain itself, and one GroupDevice category for each device title. Every read of Description
 * rebuilds the whole document from disk.
 */
using System;
using System.IO;

using AlvaVio.MasterOpc.Common;
using System.Reflection;

namespace Torleria.OPC.Server
{
    /// <summary>
    /// Класс, генерирующий XML описание драйвера
    /// </summary>
    internal class DescriptionGenerator : IDescriptionGenerator
    {
        /// <summary>
        /// The folder the config files are read from; DriverFactory passes the executable's folder.
        /// </summary>
        private string _appPath = "";

        public DescriptionGenerator(string appPath)
        {
            _appPath = appPath;
        }

        //Получает ресурсы по имени "filename"
        private static Stream GetResourceStream(Type type, string filename)
        {
            // The resource name is formed from the type's namespace plus filename; the call
            // returns null when no such resource exists.
            Stream resourceStream = type.Assembly.GetManifestResourceStream(type, filename);

            return resourceStream;
        }

        /// <summary>
        /// Считывает XML-файл, содержащий записи о драйвере
        /// </summary>
        public string Description
        {
            get
            {
                int io;

                // Every listed file must exist in _appPath; otherwise StreamReader throws
                // FileNotFoundException and the getter fails.
                string[] shortTitle = new string[11];  //краткое обозначение эл-ра

                shortTitle[0] = "Config_Vkt5.xml";
                shortTitle[1] = "Config_Vkg2.xml";
                shortTitle[2] = "Config_SK204.xml";
                shortTitle[3] = "Config_SK321.xml";
                shortTitle[4] = "Config_SK313.xml";
                shortTitle[5] = "Config_SK301.xml";
                shortTitle[6] = "Config_SK205.xml";
                shortTitle[7] = "Config_SK214.xml";
                shortTitle[8] = "Config_SK224.xml";
                shortTitle[9] = "Config_SK124.xml";
                shortTitle[10] = "Config_SK501.xml";

                //отображаемое (длинное) название эл-ов
                string[] title = new string[11];

                // These become the displayName values of the GroupDevice categories. They are
                // linked to the file list only by having the same count.
                title[0] = "ВКТ-5";
                title[1] = "ВКГ-2";
                title[2] = "СК-204";
                title[3] = "СК-321";
                title[4] = "СК-313";
                title[5] = "СК-301";
                title[6] = "СК-204G";
                title[7] = "СК-214";
                title[8] = "СК-224";
                title[9] = "СК-124";
                title[10] = "СК-501";

                string appPath = _appPath;
                string descr = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>\r\n<Config>\r\n";

                for (io = 0; io < shortTitle.GetLength(0); io++)
                {
                    string fname = shortTitle[io];
                    StreamReader sr = new StreamReader(Path.Combine(appPath, fname));
                    // The file text is inserted as it is inside <Config>, so each file must hold
                    // only elements, with no XML declaration of its own.
                    descr += sr.ReadToEnd();
                }

                // Основа карты переменных

                string template;

                // Because Group lists Group as its own child, groups can nest to any depth, each
                // holding variables.
                template = "<Category name=\"\" displayName=\"Карта переменных\">\r\n";
                template += "<ChildCategory name=\"GroupDevice\" />\r\n";
                template += "<ChildCategory name=\"Group\" />\r\n";
                template += "<ChildCategory name=\"DriverItem\" />\r\n";
                template += "</Category>\r\n";

                template += "<Category name=\"DriverItem\" displayName=\"Переменная\"></Category>\r\n";

                template += "<Category name=\"Group\" displayName=\"Группа\">\r\n";
                template += "<ChildCategory name=\"Group\" />\r\n";
                template += "<ChildCategory name=\"DriverItem\" />\r\n";
                template += "</Category>\r\n";
                descr += template;

                // Every GroupDevice entry uses the same name and differs only in displayName; for
                // example, title "ВКТ-5" gives displayName="ВКТ-5".
                template = "<Category name=\"GroupDevice\" displayName=\"{0}\">\r\n<ChildCategory name=\"Group\" />\r\n<ChildCategory name=\"DriverItem\" />\r\n</Category>";
                for (io = 0; io < title.GetLength(0); io++)
                {
                    descr += String.Format(template, title[io]);
                }

                descr += "</Config>";

                return descr;
            }
        }
    }
}
