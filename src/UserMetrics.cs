using System;

using System.ComponentModel.Design;
using System.ServiceModel;
using System.Runtime.Serialization.Formatters.Binary;

namespace GALSARIA
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class UserMetrics : System.Runtime.Serialization.ISerializable
    {
        private System.Runtime.Serialization.SerializationInfo info;
        
        public System.Runtime.Serialization.SerializationInfo SerializationInfo
        {
            set { info = value; }
            get { return info; }
        }

        public Int32 ProgramStarts { get; set; }
        
        public Int32 SessionRestoreDefaults { get; set; }
        public Int32 TotalRestoreDefaults { get; set; }
        private Int32 _totalRestoreDefaults;

        public Int32 SessionCheckFirmwareUpdates { get; set; }
        public Int32 TotalCheckFirmwareUpdates { get; set; }
        private Int32 _totalCheckFirmwareUpdates;

        public Int32 SessionSavePresets { get; set; }
        public Int32 TotalSavePresets { get; set; }
        private Int32 _totalSavePresets;

        public Int32 SessionUploadGamePresets { get; set; }
        public Int32 TotalUploadGamePresets { get; set; }
        private Int32 _totalUploadGamePresets;

        public Int32 SessionUploadChatMicPresets { get; set; }
        public Int32 TotalUploadChatMicPresets { get; set; }
        private Int32 _totalUploadChatMicPresets;

        public Int32 SessionUploadGlobalPresets { get; set; }
        public Int32 TotalUploadGlobalPresets { get; set; }
        private Int32 _totalUploadGlobalPresets;

        public Int32 SessionRestorePresets { get; set; }
        public Int32 TotalRestorePresets { get; set; }
        private Int32 _totalRestorePresets;

        public TimeSpan TotalRunningTime { get; set; }
        public TimeSpan SessionRunningTime { get; set; }
        private DateTime intervalStartTime;

        

        public UserMetrics()
        {

        }

        public static UserMetrics Initialize()
        {
            UserMetrics userMetrics;

            userMetrics = GetData();

            if (userMetrics == null)
            {
                userMetrics = new UserMetrics();
                userMetrics.TotalRunningTime = new TimeSpan(0);
            }

            userMetrics.ProgramStarts += 1;

            userMetrics.SessionRestoreDefaults = 0;
            userMetrics.SessionCheckFirmwareUpdates = 0;
            userMetrics.SessionSavePresets = 0;
            userMetrics.SessionUploadGamePresets = 0;
            userMetrics.SessionRestorePresets = 0;
            userMetrics.SessionRunningTime = new TimeSpan(0);
            userMetrics.intervalStartTime = DateTime.Now;

            return userMetrics;
        }

        public void Update()
        {
            TimeSpan currentIntervalLength = DateTime.Now - intervalStartTime;
            SessionRunningTime += currentIntervalLength;

            TotalRestoreDefaults = _totalRestoreDefaults + SessionRestoreDefaults;
            TotalCheckFirmwareUpdates = _totalCheckFirmwareUpdates + SessionCheckFirmwareUpdates;
            TotalSavePresets = _totalSavePresets + SessionSavePresets;
            TotalUploadGamePresets = _totalUploadGamePresets + SessionUploadGamePresets;
            TotalUploadChatMicPresets = _totalUploadChatMicPresets + SessionUploadChatMicPresets;
            TotalUploadGlobalPresets = _totalUploadGlobalPresets + SessionUploadGlobalPresets;
            TotalRestorePresets = _totalRestorePresets + SessionRestorePresets;
            TotalRunningTime += currentIntervalLength;
            intervalStartTime = DateTime.Now;

            SetData();

            try
            {

              
            

            ELSAVIAUserMetricsServiceClient svc = new ELSAVIAUserMetricsServiceClient();
            svc.UploadMetrics(this);

            }
            catch (EndpointNotFoundException)
            {

            }
            catch (Exception)
            {

            }

        }

        private UserMetrics(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctxt)
        {
            ProgramStarts = (Int32)info.GetValue("program starts", typeof(Int32));
            
            TotalRestoreDefaults = (Int32)info.GetValue("Total restore defaults",typeof(Int32));
            TotalCheckFirmwareUpdates = (Int32)info.GetValue("Total check firmware", typeof(Int32));
            TotalSavePresets = (Int32)info.GetValue("Total save presets", typeof(Int32));
            TotalUploadGamePresets = (Int32)info.GetValue("Total upload game presets", typeof(Int32));
            TotalUploadChatMicPresets = (Int32)info.GetValue("Total upload chat/mic presets", typeof(Int32));
            TotalUploadGlobalPresets = (Int32)info.GetValue("Total upload global presets", typeof(Int32));
            TotalRestorePresets = (Int32)info.GetValue("Total restore presets", typeof(Int32));
            TotalRunningTime = (TimeSpan)info.GetValue("Total running time",typeof(TimeSpan));
            _totalRestoreDefaults = TotalRestoreDefaults;
            _totalCheckFirmwareUpdates = TotalCheckFirmwareUpdates;
            _totalSavePresets = TotalSavePresets;
            _totalUploadGamePresets = TotalUploadGamePresets;
            _totalUploadChatMicPresets = TotalUploadChatMicPresets;
            _totalUploadGlobalPresets = TotalUploadGlobalPresets;
            _totalRestorePresets = TotalRestorePresets;
            SessionRestoreDefaults = (Int32)info.GetValue("Session restore defaults",typeof(Int32));
            SessionCheckFirmwareUpdates = (Int32)info.GetValue("Session check firmware", typeof(Int32));
            SessionSavePresets = (Int32)info.GetValue("Session save presets", typeof(Int32));
            SessionUploadGamePresets = (Int32)info.GetValue("Session upload presets", typeof(Int32));
            SessionRestorePresets = (Int32)info.GetValue("Session restore presets", typeof(Int32));
            SessionRunningTime = (TimeSpan)info.GetValue("Session running time", typeof(TimeSpan));
            
        }

        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctxt)
        {
            info.AddValue("program starts", ProgramStarts);
            info.AddValue("Total restore defaults", TotalRestoreDefaults);
            info.AddValue("Total check firmware", TotalCheckFirmwareUpdates);
            info.AddValue("Total save presets", TotalSavePresets);
            info.AddValue("Total upload game presets", TotalUploadGamePresets);
            info.AddValue("Total upload chat/mic presets", TotalUploadChatMicPresets);
            info.AddValue("Total upload global presets", TotalUploadGlobalPresets);
            info.AddValue("Total restore presets", TotalRestorePresets);
            info.AddValue("Total running time", TotalRunningTime);
            info.AddValue("Session restore defaults", SessionRestoreDefaults);
            info.AddValue("Session check firmware", SessionCheckFirmwareUpdates);
            info.AddValue("Session save presets", SessionSavePresets);
            info.AddValue("Session upload presets", SessionUploadGamePresets);
            info.AddValue("Session restore presets", SessionRestorePresets);
            info.AddValue("Session running time", SessionRunningTime); 
        }

        static string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ASEUserMetrics.osl";
        
        public void SetData()
        {
            System.IO.Stream stream = System.IO.File.Open(path, System.IO.FileMode.Create);
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(stream, this);
            stream.Close();
        }

        public static UserMetrics GetData()
        {
            
                System.IO.Stream stream = System.IO.File.Open(path, System.IO.FileMode.OpenOrCreate);
                UserMetrics um = null;
                if (stream.Length > 0)
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Binder = new UserMetricsDeserializationBinder();
                    try
                    {
                        um = (UserMetrics)formatter.Deserialize(stream);
                    }
                    catch (Exception exception)
                    {

                        throw new Exception("problem with metrics file:", exception.InnerException);
                    }
                }
                
                stream.Close();
                return um; 
                    
        }
    }
}
