/*
 * Setup runs this installer class because of RunInstaller(true). On commit it runs scripts from
 * the install folder and offers to create a desktop shortcut. On uninstall it runs the uninstall
 * script and deletes that shortcut before calling base.Uninstall. Both paths read the folder from
 * the parent context parameter "install_path" and append file names directly, so that value needs
 * a trailing backslash.
 */
using System.Configuration.Install;
using System.ComponentModel;
using System;
using System.Diagnostics;
using System.Collections;
using IWshRuntimeLibrary;
using Console = System.Console;
using Exception = System.Exception;
using File = System.IO.File;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using DialogResult = System.Windows.Forms.DialogResult;
using Environment = System.Environment;

[RunInstaller(true)]
public class MyInstallerClass : Installer
{
    // для MessageBox и сохранения ссылки на рабочем столе
    const string _AppName = "OPC сервер СПЕКОН, ВКТ-5, ВКГ-2";
    /// <summary>
    /// The name starts with a backslash so it can be appended to the desktop path, which
    /// GetFolderPath returns without a trailing separator.
    /// </summary>
    const string _ShortCutName = @"\Конфигуратор для '" + _AppName + "'.lnk";

    public MyInstallerClass()
        : base()
    {
        Committed += new InstallEventHandler(MyInstaller_Committed);
        Committing += new InstallEventHandler(MyInstaller_Committing);
        BeforeUninstall += new InstallEventHandler(MyInstaller_BeforeUninstall);
    }

    private void MyInstaller_Committing(object sender, InstallEventArgs e)
    { }
    private void MyInstaller_Committed(object sender, InstallEventArgs e)
    { }
    private void MyInstaller_BeforeUninstall(object sender, InstallEventArgs e)
    { }

    public override void Install(IDictionary savedState)
    {
        base.Install(savedState);
    }

    public override void Commit(IDictionary savedState)
    {
        base.Commit(savedState);

        // This runs after base.Commit, and then the shortcut prompt appears.
        RegisterServer(true);

        CreateShortcut();
    }

    public override void Rollback(IDictionary savedState)
    {
        base.Rollback(savedState);
    }

    public static void Main()
    { }

    // Called on uninstall.
    //   State saved by the Install method is passed to this method as savedState.
    public override void Uninstall(IDictionary savedState)
    {
        // The uninstall script and shortcut removal happen before base.Uninstall is called.
        RegisterServer(false);

        DeleteShortcut();

        base.Uninstall(savedState);
    }

    public static void ShowMessage(string msg)
    {
        MessageBox.Show(msg, "MyInstallerClass", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    // установка / удаление необходимых файлов
    public void RegisterServer(bool is_install)
    {
        // params - переменные, которые получает дочерняя установка из родительской установки
        var prog_folder = Parent.Context.Parameters["install_path"];
        // Without an "install_path" parameter, no script runs and no error is raised.
        if (prog_folder != null)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            // One Process object is reused, and each WaitForExit blocks until the program ends, so
            // the programs run strictly in sequence: Uninstall.bat, then on install
            // Install-as-exe.bat and DescriptionGenerator.exe. Exit codes are not checked, so a
            // failing step does not stop the next one.
            Process exeProcess = new Process();
            // For install_path "C:\Prog\", this gives "C:\Prog\Uninstall.bat".
            startInfo.FileName = prog_folder + "Uninstall.bat";
            startInfo.WorkingDirectory = prog_folder;
            exeProcess.StartInfo = startInfo;
            exeProcess.Start();
            exeProcess.WaitForExit();

            if (is_install)
            {
                startInfo.FileName = prog_folder + "Install-as-exe.bat";
                startInfo.WorkingDirectory = prog_folder;
                exeProcess.StartInfo = startInfo;
                exeProcess.Start();
                exeProcess.WaitForExit();

                startInfo.FileName = prog_folder + @"DescriptionGenerator.exe";
                startInfo.WorkingDirectory = prog_folder;
                exeProcess.StartInfo = startInfo;
                exeProcess.Start();
                exeProcess.WaitForExit();
            }
        }
    }

    // создание ссылки на рабочем столе
    void CreateShortcut()
    {
        // The question is asked before the try block, and any answer other than Yes returns
        // without creating a shortcut.
        DialogResult msgRes = MessageBox.Show("Создать на рабочем столе ярлык для Конфигуратора?", _AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        // Any exception in here, including COM errors from the shell object, is swallowed, so
        // setup continues without a shortcut.
        try
        {
            // не создаём ярлык
            if (msgRes != DialogResult.Yes)
                return;

            // путь к файлам установки
            var install_path = Parent.Context.Parameters["install_path"];

            // путь к рабочему столу
            string deskTopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            // создаём ярлык
            IWshShell wsh = new WshShellClass();
            IWshShortcut sh = (IWshShortcut)wsh.CreateShortcut(deskTopPath + _ShortCutName);
            // For "C:\Prog\", the result is prog_dir="C:\Prog\\"; the doubled backslash stops the
            // path's last backslash from escaping the closing quote when the command line is
            // parsed.
            sh.Arguments = "prog_dir=\"" + install_path + "\\\"";
            sh.Description = "Запускает Конфигуратор OPC сервера";
            // ", 0" selects the first icon in the .ico file.
            sh.IconLocation = install_path + "execute_sequence.ico, 0";
            sh.TargetPath = install_path + "StartConfigurator.exe";
            // WSH window style 1 opens the program in a normal window.
            sh.WindowStyle = 1;
            sh.WorkingDirectory = install_path;
            sh.Save();

        }
        catch (Exception)
        {
        }
    }

    // удаление ссылки с рабочего стола
    // папка в профиле пользователя, поэтому удалить можно только при удалении под специальным аккаунтом
    void DeleteShortcut()
    {
        string deskTopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        try
        {
            // File.Delete does not throw when the file is absent, and other errors are swallowed
            // so uninstall goes on.
            File.Delete(deskTopPath + _ShortCutName);
        }
        catch (Exception)
        {
        }

    }
}
