// Stands in for the GeneXus runtime (GxClasses), which is not to be had here.
namespace GeneXus.Application {
   // The context that the runtime hands through getDynamicStatement; the helper calls nothing of it.
   public interface IGxContext
   {
   }

}
