// Stands in for the GeneXus runtime (GxClasses), which is not to be had here: the namespaces that
// gx01n2__default.cs names with using lines and of which it uses nothing.
namespace GeneXus.Cache {
}

namespace GeneXus.Data.Types {
}

namespace GeneXus.Data.ADO {
}

namespace GeneXus.Data.NTier.ADO {
}

namespace GeneXus.Data.NTier.ExtensionMethods {
}

namespace GeneXus.Http {
}

namespace GeneXus.Http.Client {
}

namespace GeneXus.Mime {
}

namespace GeneXus.Metadata {
}

namespace GeneXus.Procedure {
}

namespace GeneXus.Resources {
}

namespace GeneXus.Storage {
}

namespace GeneXus.Web.Security {
}

namespace GeneXus.XML {
}
