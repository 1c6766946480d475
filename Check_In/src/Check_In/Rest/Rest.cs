// dbRepository.SessionData.cs names this namespace; nothing in it is used.
namespace Check_In.Rest
{
}
