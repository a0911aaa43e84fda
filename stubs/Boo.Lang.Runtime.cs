// Stand-in for Boo.Lang.Runtime, the runtime of the engine's old Boo language, which no package
// registry serves. The converted scripts in src/MonoBehaviourSpace import the namespace and use
// nothing from it, so it is empty, and it is compiled with them: an empty namespace exists only
// inside its own compilation.
namespace Boo.Lang.Runtime
{
}
