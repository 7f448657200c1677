// Stand-in for the SmartLocalization plug-in: src/ imports its namespace and uses none of it.
namespace SmartLocalization
{
}
