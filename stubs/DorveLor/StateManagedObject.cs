// Stand-in for DorveLor.StateManagedObject of the DorveLor charting library: an object whose
// property values live in an ASP.NET view state (System.Web.UI.StateBag).
using System.Web.UI;

namespace DorveLor
{
    public class StateManagedObject
    {
        private readonly StateBag viewState = new StateBag();

        protected StateBag ViewState
        {
            get { return viewState; }
        }
    }
}
