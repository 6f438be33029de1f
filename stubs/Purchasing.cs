// Stand-in for the billing service (UnityEngine.Purchasing): every purchase is answered unpaid unless a test's own call says otherwise.
using System;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public enum PurchaseFailureReason { PaymentDeclined }

    public static class StoreStandIn
    {
        static bool answerPaid;
        public static List<string> requested = new List<string>();

        /// <summary>For tests only: makes the next purchases answer paid (or unpaid again).</summary>
        public static void AnswerPaidForTest(bool paid) { answerPaid = paid; }

        /// <summary>Asks the store for a product; onPaid runs only when it is paid, onFailed otherwise.</summary>
        public static void InitiatePurchase(string productId, Action<string> onPaid, Action<string, PurchaseFailureReason> onFailed)
        {
            requested.Add(productId);
            Debug.Log("Store: purchase of " + productId + (answerPaid ? " paid" : " declined"));
            if (answerPaid) onPaid(productId);
            else onFailed(productId, PurchaseFailureReason.PaymentDeclined);
        }
    }
}
