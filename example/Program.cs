/*
 * Fills a base-typed array with three messages that share two account Guids, then writes one
 * console line per message in array order.
 */
using System;
using System.Text.Json;
using Raldatro.FastTransaction.Communication.Data;

namespace Raldatro.FastTransaction.Communication.Example
{
    /// <summary>
    /// Builds a recharge, a spend and a transfer, and prints each as its type's name and its JSON.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Guid.NewGuid gives new values on each run, so the Guids in the printed JSON change
            // between runs while the other fields stay fixed.
            Guid alice = Guid.NewGuid();
            Guid bob = Guid.NewGuid();
            Guid shop = Guid.NewGuid();

            // alice is the AccountId of the recharge and the spend, and the SourceId of the
            // transfer to bob.
            CommunicationData[] messages =
            {
                new RechargeData
                {
                    Id = "tx-1001", Callback = "OnRecharged", State = "requested",
                    AccountId = alice, OuterSystemId = shop, OuterOrderId = "R-42", Amount = 1000, Remark = "top up"
                },
                new ExpendData
                {
                    Id = "tx-1002", Callback = "OnExpended", State = "requested",
                    AccountId = alice, OuterSystemId = shop, OuterOrderId = "E-43", Amount = 250, Remark = "book"
                },
                new TradeData
                {
                    Id = "tx-1003", Callback = "OnTraded", State = "requested",
                    SourceId = alice, TargetId = bob, Amount = 100, Remark = "lunch"
                }
            };

            foreach (CommunicationData message in messages)
            {
                // Passing the runtime type makes System.Text.Json write the derived class's own
                // properties; with only the static type CommunicationData it would write just the
                // base class's.
                Console.WriteLine($"{message.GetType().Name}: {JsonSerializer.Serialize(message, message.GetType())}");
            }
        }
    }
}
