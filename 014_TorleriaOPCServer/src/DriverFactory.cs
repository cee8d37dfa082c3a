using System;

using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server
{
    /// <summary>
    /// Класс фабрики, создающий объект драйвера
    /// </summary>
	internal class DriverFactory : IDriverFactory 
	{
                private string _appPath = "";        // путь к исполняемому файла

                private IServices _Services = null;  // Сервис

                public DriverFactory()
                {
                    _appPath = System.Windows.Forms.Application.ExecutablePath;
                    // Keeps only the folder of the executable, without a trailing separator;
                    // DescriptionGenerator joins file names to it with Path.Combine.
                    int n = _appPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                    if (n != -1) _appPath = _appPath.Substring(0, n);
                    System.Diagnostics.Trace.WriteLine("Создается фабрика драйвера");
                }

                /// <summary>
                /// Создает генератор описания драйвера
                /// </summary>
                public IDescriptionGenerator CreateGenerator()
                {
                    return new DescriptionGenerator(_appPath);
                }

                /// <summary>
                /// Создает драйвер 
                /// </summary>
                public IDriver CreateDriver()
                {
                    // Services must be assigned before this call, since the logger is taken from
                    // it. The second message is logged even if the driver constructor throws.
                    Services.Logger.AddMessage("Создается новый драйвер");
                    try
                    {
                        return new MainDriver(_Services);
                    }
                    finally
                    {
                        Services.Logger.AddMessage("Драйвер создан");
                    }
                }

                /// <summary>
                /// Передает объект драйверу
                /// </summary>
                public IServices Services
                {
                    get { return _Services; }
                    set { _Services = value; }
                }
        }
}
