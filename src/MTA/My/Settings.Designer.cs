namespace MTA.My
{
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.ComponentModel.Design;
  using System.Diagnostics;
  using System.Configuration;
  using System.Runtime.CompilerServices;
  using System.Threading;
  using Microsoft.VisualBasic;
  using Microsoft.VisualBasic.CompilerServices;
  using Microsoft.VisualBasic.ApplicationServices;
  // Скрытый модуль \'MySettingsProperty\' предоставляет строго типизированный доступ к параметрам приложения.
  //Это позволяет создавать элементы управления, которые автоматически будут привязываться к параметрам приложения,
  // чтобы во время выполнения эти параметры можно было переопределять
  // с помощью пользовательского интерфейса.

  [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
  [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
  internal sealed class MySettings : ApplicationSettingsBase
  {
    static MySettings defaultInstance = ((MySettings)(SettingsBase.Synchronized(new MySettings())));
    private static object addedHandlerLockObject = new object();

    private static bool addedHandler;

    [DebuggerNonUserCode, EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    private static void AutoSaveSettings(object sender, EventArgs e)
    {
      if (MyProject.Application.SaveMySettingsOnExit)
      {
        MySettingsProperty.Settings.Save();
      }
    }

    [DebuggerNonUserCode]
    public MySettings()
      : base()
    {
    }

    public static MySettings Default
    {
        get
        {
      if (!addedHandler)
      {
        Monitor.Enter(addedHandlerLockObject);
        try
        {
          if (!addedHandler)
          {
            MyProject.Application.Shutdown += new ShutdownEventHandler(MySettings.AutoSaveSettings);
            addedHandler = true;
          }
        }
        finally
                {
          Monitor.Exit(addedHandlerLockObject);
        }
      }
      return defaultInstance;
    }
    }
  }

  [HideModuleName,
  DebuggerNonUserCode,
  StandardModule]
  internal sealed class MySettingsProperty
  {
    [HelpKeyword("My.Settings")]
    internal static MySettings Settings
    {
        get
        {
          return MySettings.Default;
        }
    }
  }


}
