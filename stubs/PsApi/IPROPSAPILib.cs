// Compile-only stand-in for the PS-API COM type library (IPROPSAPILib interop). ValraTra calls nothing in it;
// it imports the namespace only, so one empty interface (the control's COM face) keeps that import valid.
namespace IPROPSAPILib
{
    public interface IipropsapiCtrl
    {
    }
}
