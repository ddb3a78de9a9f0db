// Stands in for the GeneXus runtime (GxClasses), which is not to be had here.
using System;
namespace GeneXus.Data {
   [Flags]
   public enum GxErrorMask
   {
      GX_NOMASK = 0,
      GX_MASKLOOPLOCK = 1
   }

}
