namespace PrileRex.TDA.Configuration
{
  /// <summary>
  /// Groups the device agent's storage, process, DEP, SEP and access policy sections, each created
  /// with its defaults so that none start null.
  /// </summary>
  public class EPSConfiguration
    {
      /// <summary>Dual persona configuration</summary>
      public DualPersona DualPersona { get; set; } = new DualPersona();
      /// <summary>Temporary application storage configuration</summary>
      public TempStorage TempStorage { get; set; } = new TempStorage();
      /// <summary>Secure session application storage configuration</summary>
      public SecureSessionAppStorage SecureSessionAppStorage { get; set; } = new SecureSessionAppStorage();
      /// <summary>Process restrictions and escalation configuration</summary>
      public ProcessSecurity.ProcessSecurityConfiguration ProcessSecurity { get; set; } = new ProcessSecurity.ProcessSecurityConfiguration();

      /// <summary>DEP 2 configuration</summary>
      public DEP.DEPConfiguration DEP { get; set; } = new DEP.DEPConfiguration();
      /// <summary>Portable SEP configuration</summary>
      public SEP.SEPConfiguration SEP { get; set; } = new SEP.SEPConfiguration();

      /// <summary>TDA Access policies</summary>
      public AccessPolicies.APConfiguration AccessPolicies { get; set; } = new AccessPolicies.APConfiguration();

  }
  /// <summary>Holds configuration for dual persona support.</summary>
  public class DualPersona
    {

      /// <summary>Enables or disables dual persona</summary>
      public bool Enabled { get; set; } = false;
      /// <summary>Determines how the volume size in is indicated.</summary>  
			public int VolumeSize { get; set; } = 5;
      /// <summary>Determines how the volume size in is indicated.</summary>  
			public bool VolumeSizeIsMB { get; set; } = false;
      /// <summary>Determines the label of the volume</summary>
      public string VolumeLabel { get; set; } = "PrileRex Dual Persona";
      /// <summary>Determines if a folder or drive letter will reference the dual persona volume.</summary>
      public int DriveLetter { get; set; } = 18;
      /// <summary>Determines if an available or specific drive letter should be used.</summary>      
      public bool UseAvailableDriveLetter { get; set; } = true;
    }
  /// <summary>Encapsulates secure session application storage settings</summary>
  public class SecureSessionAppStorage
  {
      /// <summary>Secure session application volume</summary>
      public bool Enabled { get; set; } = false;
      /// <summary>Determines how the volume size in is indicated.</summary>  
	    public int VolumeSize { get; set; }
      /// <summary>Determines how the volume size in is indicated.</summary>  
	    public bool VolumeSizeIsMB { get; set; } = false;
      /// <summary>Determines the label of the volume</summary>
	    public string VolumeLabel { get; set; }
      /// <summary>Secure session application mount point.</summary>  
	    public string MountPoint { get; set; }
  }
  /// <summary>Encapsulates temporary application storage settings</summary>
  public class TempStorage
  {
      /// <summary>Enables or disables temporary storage</summary>
      public bool Enabled { get; set; } = false;
      /// <summary>Determines how the volume size in is indicated.</summary>  
			public int VolumeSize { get; set; } = 2;
      /// <summary>Determines how the volume size in is indicated.</summary>  
			public bool VolumeSizeIsMB { get; set; } = false;
      /// <summary>Determines the label of the volume</summary>
      public string VolumeLabel { get; set; } = "PrileRex Temporary Storage";
      /// <summary>Determines if a folder or drive letter will reference the dual persona volume.</summary>
      public int DriveLetter { get; set; } = 19;
      /// <summary>Determines if an available or specific drive letter should be used.</summary>      
      public bool UseAvailableDriveLetter { get; set; } = true;
	 }
}
