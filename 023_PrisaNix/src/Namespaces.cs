// Namespaces that the original project's files import but that hold nothing 023 uses; declared
// so that the usings resolve. ErrorMessage is the Drarotec.WpfControls one.
global using ErrorMessage = WpfControls.ErrorMessage;

namespace PrisaNix.Services { }
namespace Fe { }
namespace Globals { }
