// Stands in for the GeneXus runtime (GxClasses), which is not to be had here.
namespace GeneXus.Utils {
   public class StringUtil
   {
      // The string without its trailing blanks.
      public static string RTrim( string s )
      {
         return s.TrimEnd( ' ') ;
      }

   }

}
