using ClipExtension.Common;
using Velnelia;

namespace ClipExtension.Plugins
{
}
