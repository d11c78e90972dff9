/*
 * Fills a UI dialog's title, description and button label, and wires its accept button so that a
 * click runs the stored action check and then destroys the dialog's GameObject.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Zalrotro
{
    public class DialogBox : MonoBehaviour
    {
        public Text TitleTxt;
        public Text DescTxt;
        public Text BtnTxt;
        public Button AcceptBtn;
        
        private string CurrentAction = string.Empty;

        public void setDialog(string _title, string _desc, string _btnName, string _action) 
        {
            this.TitleTxt.text  = _title;
            this.DescTxt.text   = _desc;
            this.BtnTxt.text    = _btnName;
            this.CurrentAction  = _action;

            // Clearing first keeps repeated setDialog calls from stacking handlers, so one click
            // calls ActionOfBtn once.
            this.AcceptBtn.onClick.RemoveAllListeners();
            this.AcceptBtn.onClick.AddListener(() => {
                ActionOfBtn();
            });
        }

        private void ActionOfBtn() 
        {
            if (this.CurrentAction.Equals("ok")) 
            {
            }
            
            CloseDialog();
        }

        private void CloseDialog() 
        {
            Destroy(this.gameObject);
        }
    }
}
