// Modules of this application that gx01n2__default.cs names with using lines and of which it uses nothing.
namespace GeneXus.Programs.xslutil {
}

namespace GeneXus.Programs.dateutil {
}

namespace GeneXus.Programs.expressions {
}
