// Stand-in for the portal's own assemblies SISbdLib and UserPortal.Common, which the pages
// import and do not call; an empty namespace is not emitted, so each holds one empty class.
namespace SISbdLib.UserPortal.Provider.SC { internal class Stub { } }
namespace UserPortal.Common { internal class Stub { } }
