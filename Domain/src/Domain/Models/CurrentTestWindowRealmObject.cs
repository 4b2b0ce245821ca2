using Domain.Models.LROM;
using Realms;

namespace Domain.Models
{
    /// <summary>
    /// The pending test being alerted about, with the alerts already shown for it.
    /// </summary>
    public class CurrentTestWindowRealmObject : RealmObject
    {
        public CurrentTestWindowRealmObject()
        {
        }

        public CurrentTestWindowRealmObject(TestWindow testWindow)
        {
            PendingTestId = testWindow.PendingTestId ?? 0;
        }

        [PrimaryKey]
        public int PendingTestId { get; set; }
        public bool DidAlertToMakePayment { get; set; }
        public bool DidAlertToRechargeDevice { get; set; }
    }
}
