// Stand-in for the LumiSoft.Net library's SDP namespace, which no registry here serves.
// CallState.cs names the namespace and uses nothing in it, so it is declared and nothing more.
namespace LumiSoft.Net.SDP
{
}
