// The view holders import these namespaces; no type in them is used.
namespace Check_In.Core.Models
{
}

namespace Check_In.Core.Service
{
}
