// Namespaces that the files name in using directives only; no type of theirs is used.
namespace HoLib.Debug { }
namespace HoLib.Security { }
namespace PelleRa.Input { }
namespace PelleRa.Drawing { }
namespace PelleRa.IO { }
namespace MonitoringDbIoLib { }
namespace ReadExcelOutput { }
namespace BrireLio._Make { }
namespace BrireLio.LorvivioAnalyze { }
namespace BrireLio.ErrorInfo { }
namespace BrireLio.DriveInfo { }
namespace BrireLio.ColorGraph { }
namespace BrireLio.ExternalLink { }
