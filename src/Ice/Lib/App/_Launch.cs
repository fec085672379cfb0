/*
 * Creates a transaction and a form bound to it when the launch is initialized.
 */
using Ice.Lib.Framework;

namespace Ice.Lib.App{
    public class Launch : EpiBaseLaunch {
        protected override void InitializeLaunch(){
           // The transaction comes first because the form is constructed from it.
           lTrans = new Erp.UI.App.DynAttrValueSetEntry.Transaction(this); 
           lForm = new Erp.UI.App.DynAttrValueSetEntry.DynAttrValueSetForm(lTrans); 
        } 
    }
}
