namespace SelroTro.Slowniki.Properties
{
   using System.CodeDom.Compiler;
   using System.Diagnostics;
   using System.Globalization;
   using System.Resources;
   using System.Runtime.CompilerServices;
   using System.ComponentModel;
   using System.Configuration;

    [CompilerGenerated, DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
   internal class Resources
   {
      private static CultureInfo resourceCulture;
      private static ResourceManager resourceMan;
      internal Resources()
      {
      }

      [EditorBrowsable(EditorBrowsableState.Advanced)]
      internal static CultureInfo Culture
      {
         get
         {
            return resourceCulture;
         }
         set
         {
            resourceCulture = value;
         }
      }

      internal static string Desc_DiscountGroup
      {
         get
         {
            return ResourceManager.GetString("Desc_DiscountGroup", resourceCulture);
         }
      }

      internal static string Desc_DiscountProfile
      {
         get
         {
            return ResourceManager.GetString("Desc_DiscountProfile", resourceCulture);
         }
      }

      internal static string Filia_SkanowanieWzWlaczone
      {
         get
         {
            return ResourceManager.GetString("Filia_SkanowanieWzWlaczone", resourceCulture);
         }
      }

      internal static string Notify_DuplicateDiscountGroup
      {
         get
         {
            return ResourceManager.GetString("Notify_DuplicateDiscountGroup", resourceCulture);
         }
      }

      internal static string Notify_DuplicateDiscountProfile
      {
         get
         {
            return ResourceManager.GetString("Notify_DuplicateDiscountProfile", resourceCulture);
         }
      }

      [EditorBrowsable(EditorBrowsableState.Advanced)]
      internal static ResourceManager ResourceManager
      {
         get
         {
            if (object.ReferenceEquals(resourceMan, null))
            {
               ResourceManager manager = new ResourceManager("SelroTro.Slowniki.Properties.Resources", typeof(Resources).Assembly);
               resourceMan = manager;
            }
            return resourceMan;
         }
      }

      internal static string Title_AddDiscountGroup
      {
         get
         {
            return ResourceManager.GetString("Title_AddDiscountGroup", resourceCulture);
         }
      }

      internal static string Title_AddDiscountProfile
      {
         get
         {
            return ResourceManager.GetString("Title_AddDiscountProfile", resourceCulture);
         }
      }

      internal static string Title_DuplicateError
      {
         get
         {
            return ResourceManager.GetString("Title_DuplicateError", resourceCulture);
         }
      }

      internal static string Title_EditDiscountGroup
      {
         get
         {
            return ResourceManager.GetString("Title_EditDiscountGroup", resourceCulture);
         }
      }

      internal static string Title_EditDiscountProfile
      {
         get
         {
            return ResourceManager.GetString("Title_EditDiscountProfile", resourceCulture);
         }
      }
   }
   [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
      private static Settings defaultInstance = ((Settings)SettingsBase.Synchronized(new Settings()));

      public static Settings Default
      {
         get
         {
            return defaultInstance;
         }
      }
    }
}
