/*
 * Keeps the program's data in three XML files in the working directory: a temperature history, an
 * event log and a settings file. The temperature and event methods group their entries under one
 * HddModel element per drive model. Each Save method loads the whole file, changes it in memory
 * and writes it all back. CreateTemperatureFile and CreateEventLogFile must run before the
 * matching Save methods, because those methods load a file that must already exist. settings.xml
 * is never created here, so it must already hold every section and attribute that LoadSettings and
 * SaveSettings touch.
 */
using System;
using System.Linq;
using System.Xml.Linq;
namespace SMART
{
  class Helper
  {
    /// <summary>
    /// Writes an empty Temps root only when the file is absent, so readings already saved are kept.
    /// </summary>
    public static void CreateTemperatureFile()
    {
      if (!System.IO.File.Exists("temperature.xml"))
        {
          System.Xml.Linq.XElement xEl = new System.Xml.Linq.XElement("Temps");
          xEl.Save("temperature.xml");  
        }
    }
    public static void SaveTemperature(string _hddModel,int _temperature)
    {
      var xDoc=System.Xml.Linq.XElement.Load("temperature.xml");
      // Every child of the root must carry a Model attribute, because its value is read before the
      // element name is checked.
      int hdd =
        (
        from p in xDoc.Elements()
        where p.Attribute("Model").Value == _hddModel && p.Name=="HddModel"
        select p
        ).Count();

      // The first reading for a model creates its group. For example, model "X" with 40 produces
      // an HddModel element with Model="X" that holds one Temp element with Temperature="40".
      if (hdd==0)
        {
           System.Xml.Linq.XElement newHddEl=new System.Xml.Linq.XElement("HddModel",new System.Xml.Linq.XAttribute("Model",_hddModel));
           System.Xml.Linq.XElement newTempEl=new System.Xml.Linq.XElement("Temp",new System.Xml.Linq.XAttribute("TimeStamp",DateTime.Now.ToString()),new System.Xml.Linq.XAttribute("Temperature",_temperature));
           newHddEl.Add(newTempEl);
           xDoc.Add(newHddEl);
        }
      else
        {
          // Single throws if two HddModel elements share the model; this method itself only ever
          // adds one element per model.
          var Model=
              (from p in xDoc.Elements()
               where p.Attribute("Model").Value == _hddModel && p.Name == "HddModel"
               select p
              ).Single();
          System.Xml.Linq.XElement newTempEl=new System.Xml.Linq.XElement("Temp",new System.Xml.Linq.XAttribute("TimeStamp",DateTime.Now.ToString()),new System.Xml.Linq.XAttribute("Temperature",_temperature));
          Model.Add(newTempEl);
        }
      // Rewrites the whole file on every reading, so the file's size grows with each call.
      xDoc.Save("temperature.xml");
    }
    /// <summary>
    /// Each attribute read below must exist, otherwise reading Value on the missing attribute
    /// throws; bool.Parse and int.Parse throw on text they cannot read.
    /// </summary>
    public static SettingsClass LoadSettings()
    {
      SettingsClass sc = new SettingsClass();

      System.Xml.Linq.XElement xDoc = System.Xml.Linq.XElement.Load("settings.xml");
      var pollDrive =FindElement(xDoc,"PollDrive");
      sc.PollEnabled=   bool.Parse(pollDrive.Attribute("Enabled").Value);
      sc.PollTimeValue= int.Parse(pollDrive.Attribute("Value").Value);
      sc.Unit= int.Parse(pollDrive.Attribute("Unit").Value);

      var monitor = FindElement(xDoc,"Monitoring");
      sc.MonitoringEnabled = bool.Parse(monitor.Attribute("Enabled").Value);

      var log = FindElement(xDoc, "EventLog");
      sc.EventLogEnabled = bool.Parse(log.Attribute("Enabled").Value);

      var mainWindow = FindElement(xDoc, "ShowMainWindow");
      sc.ShowMainWindow = bool.Parse(mainWindow.Attribute("Enabled").Value);

      var email = FindElement(xDoc, "Email");
      sc.EmailEnabled = bool.Parse(email.Attribute("Enabled").Value);
      sc.SMTP = email.Attribute("SMTP").Value;
      sc.Receipients = email.Attribute("Recipients").Value;
      sc.Sender = email.Attribute("Sender").Value;
      sc.Subject = email.Attribute("Subject").Value;
      sc.Port = int.Parse(email.Attribute("Port").Value);

      var authentication = FindElement(xDoc, "Authentication");
      sc.AuthenticationEnabled = bool.Parse(authentication.Attribute("Enabled").Value);
      sc.SSLEnabled = bool.Parse(authentication.Attribute("SSL").Value);
      sc.Username = authentication.Attribute("Username").Value;
      sc.Password = authentication.Attribute("Password").Value;

      return sc;
    }
    /// <summary>
    /// Single throws when the name appears zero times or more than once, so each section must be a
    /// single direct child of the root.
    /// </summary>
    private static System.Xml.Linq.XElement FindElement(System.Xml.Linq.XElement doc,string _name)
    {
      return
             (from p in doc.Elements()
              where p.Name == _name
              select p
              ).Single();
    }
    /// <summary>
    /// Only overwrites attributes that already exist; it cannot add a missing section or attribute.
    /// Booleans are written as "True" or "False", which bool.Parse in LoadSettings reads back.
    /// </summary>
    public static void SaveSettings(SettingsClass sc)
    {
      System.Xml.Linq.XElement xDoc = System.Xml.Linq.XElement.Load("settings.xml");
      var pollDrive = FindElement(xDoc, "PollDrive");
      pollDrive.Attribute("Enabled").Value = sc.PollEnabled.ToString();
      pollDrive.Attribute("Value").Value = sc.PollTimeValue.ToString();
      pollDrive.Attribute("Unit").Value = sc.Unit.ToString();

      var monitor = FindElement(xDoc,"Monitoring");
      monitor.Attribute("Enabled").Value = sc.MonitoringEnabled.ToString();

      var log = FindElement(xDoc,"EventLog");
      log.Attribute("Enabled").Value = sc.EventLogEnabled.ToString();

      var mainWindow = FindElement(xDoc, "ShowMainWindow");
      mainWindow.Attribute("Enabled").Value = sc.ShowMainWindow.ToString();


      var email = FindElement(xDoc, "Email");
      email.Attribute("Enabled").Value = sc.EmailEnabled.ToString();
      email.Attribute("SMTP").Value = sc.SMTP;
      email.Attribute("Recipients").Value = sc.Receipients;
      email.Attribute("Sender").Value = sc.Sender;
      email.Attribute("Subject").Value = sc.Subject;
      email.Attribute("Port").Value = sc.Port.ToString();

      var authentication = FindElement(xDoc, "Authentication");
      authentication.Attribute("Enabled").Value=sc.AuthenticationEnabled.ToString();
      authentication.Attribute("SSL").Value=sc.SSLEnabled.ToString();
      authentication.Attribute("Username").Value = sc.Username;
      authentication.Attribute("Password").Value = sc.Password;

      xDoc.Save("settings.xml");
    }
    /// <summary>
    /// Same guard as CreateTemperatureFile, for the event log with an Events root.
    /// </summary>
    public static void CreateEventLogFile()
    {
      if (System.IO.File.Exists("eventLog.xml")==false)
      {
        System.Xml.Linq.XElement xEl = new System.Xml.Linq.XElement("Events");
        xEl.Save("eventLog.xml");
      }
    }
    /// <summary>
    /// Uses the same per-model grouping as SaveTemperature, but adds Event entries that carry a
    /// Description.
    /// </summary>
    public static void SaveEventLog(string _hddModel,string _description)
    {
      var xDoc=System.Xml.Linq.XElement.Load("eventLog.xml");
      var hdd=(from p in xDoc.Elements()
               where p.Attribute("Model").Value == _hddModel && p.Name=="HddModel"
               select p
              ).Count();

      if (hdd == 0)
      {
        System.Xml.Linq.XElement newHddEl = new System.Xml.Linq.XElement("HddModel", new System.Xml.Linq.XAttribute("Model", _hddModel));
        // TimeStamp is written in the current culture's format, and SelectEventLog reads it back
        // with DateTime.Parse, so both steps must run under a compatible culture.
        System.Xml.Linq.XElement newEventEl = new System.Xml.Linq.XElement("Event", new System.Xml.Linq.XAttribute("TimeStamp", DateTime.Now.ToString()), new System.Xml.Linq.XAttribute("Description", _description));
        newHddEl.Add(newEventEl);
        xDoc.Add(newHddEl);
      }
      else
      {
        var Model =
            (from p in xDoc.Elements()
             where p.Attribute("Model").Value == _hddModel && p.Name == "HddModel"
             select p
            ).Single();
        System.Xml.Linq.XElement newEventEl = new System.Xml.Linq.XElement("Event", new System.Xml.Linq.XAttribute("TimeStamp", DateTime.Now.ToString()), new System.Xml.Linq.XAttribute("Description", _description));
        Model.Add(newEventEl);
      }
      xDoc.Save("eventLog.xml");
    }
    public static System.Collections.Generic.List<EventLogClass> SelectEventLog(string _hddModel)
    {
      System.Collections.Generic.List<EventLogClass> lstEvents = new System.Collections.Generic.List<EventLogClass>();

      var xDoc = System.Xml.Linq.XElement.Load("eventLog.xml");
      // Elements() flattens the children of every matching HddModel element. A model with no
      // entries gives an empty list rather than an exception.
      var log = (from p in xDoc.Elements()
               where p.Name=="HddModel" && p.Attribute("Model").Value==_hddModel
               select p
              ).Elements();

      foreach(var el in log)
      {
        EventLogClass ev = new EventLogClass();
        // Parse throws if the stored text does not match the current culture's date format.
        ev.TimeStamp = DateTime.Parse(el.Attribute("TimeStamp").Value);
        ev.Description = el.Attribute("Description").Value;
        lstEvents.Add(ev);
      }
      return lstEvents;
    }
    /// <summary>
    /// Adds or removes the value "Smart" under the machine-wide Run key, whose entries Windows
    /// starts at logon. Opening that key for writing under LocalMachine needs write access to the
    /// hive.
    /// </summary>
    public static void SetWindowsStartup(string _path,Boolean _enable)
    {
      string rootName="SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
      using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(rootName,true))
      {
        if (_enable)
        {
          key.SetValue("Smart", _path);
        }
        else
        {
          // Passing false means that disabling startup when no value is registered does nothing
          // instead of throwing.
          key.DeleteValue("Smart",false);
        }
      }
    }
  }
}
