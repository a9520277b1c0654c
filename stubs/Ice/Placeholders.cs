// Placeholders: namespaces of the ERP client and server assemblies that the project's code names only
// in using lines. A namespace exists only where it holds a type, so each gets one internal type.
namespace Ice.Adapters { internal class NamespacePlaceholder { } }
namespace Ice.BO { internal class NamespacePlaceholder { } }
namespace Ice.Bpm { internal class NamespacePlaceholder { } }
namespace Ice.Bpm.Form { internal class NamespacePlaceholder { } }
namespace Ice.Contracts { internal class NamespacePlaceholder { } }
namespace Ice.Lib.Customization { internal class NamespacePlaceholder { } }
namespace Ice.Lib.Extensions { internal class NamespacePlaceholder { } }
namespace Ice.Lib.ExtendedProps { internal class NamespacePlaceholder { } }
namespace Ice.Lib.Framework.Services { internal class NamespacePlaceholder { } }
namespace Ice.Proxy.Adapters { internal class NamespacePlaceholder { } }
namespace Ice.Proxy.BO { internal class NamespacePlaceholder { } }
namespace Ice.Proxy.Lib { internal class NamespacePlaceholder { } }
namespace Ice.UI { internal class NamespacePlaceholder { } }
namespace Ice.UI.FormFunctions { internal class NamespacePlaceholder { } }
namespace Erp.Contracts.BO { internal class NamespacePlaceholder { } }
namespace Erp.Proxy { internal class NamespacePlaceholder { } }
namespace Erp.Proxy.Adapters { internal class NamespacePlaceholder { } }
namespace Erp.Proxy.BO { internal class NamespacePlaceholder { } }
