/*
 * Runs one xUnit theory case per sample message: each recharge, spend or transfer is serialized to
 * JSON by its runtime type, read back as that type, and must come back as the same type with equal
 * field values.
 */
using System;
using System.Text.Json;
using Xunit;

namespace Raldatro.FastTransaction.Communication.Data.Tests
{
    /// <summary>
    /// Each message kind, handed on as CommunicationData, keeps its kind, envelope and own fields
    /// through JSON.
    /// </summary>
    public class CommunicationDataTests
    {
        /// <summary>
        /// A recharge, a spend and a transfer, each with its envelope set.
        /// </summary>
        public static TheoryData<CommunicationData> Messages => new TheoryData<CommunicationData>
        {
            new RechargeData
            {
                // Guid.NewGuid gives new ids each time Messages is read, but each case compares a
                // message only with its own round-tripped copy.
                Id = "tx-1", Callback = "OnRecharged", State = "ok",
                AccountId = Guid.NewGuid(), OuterSystemId = Guid.NewGuid(),
                OuterOrderId = "order-1", Amount = 500, Remark = "top up"
            },
            new ExpendData
            {
                Id = "tx-2", Callback = "OnExpended", State = "pending",
                AccountId = Guid.NewGuid(), OuterSystemId = Guid.NewGuid(),
                OuterOrderId = "order-2", Amount = 120, Remark = "purchase"
            },
            new TradeData
            {
                Id = "tx-3", Callback = "OnTraded", State = "failed",
                SourceId = Guid.NewGuid(), TargetId = Guid.NewGuid(),
                Amount = 75, Remark = "transfer"
            }
        };

        [Theory]
        [MemberData(nameof(Messages))]
        public void MessageKeepsItsKindAndFieldsThroughJson(CommunicationData message)
        {
            // Serializing by the runtime type rather than as CommunicationData lets the derived
            // type's own fields reach the JSON.
            string json = JsonSerializer.Serialize(message, message.GetType());
            object back = JsonSerializer.Deserialize(json, message.GetType());

            Assert.IsType(message.GetType(), back);
            // strict: true fails the case if either object has a field the other lacks, not just
            // on differing values.
            Assert.Equivalent(message, back, strict: true);
        }
    }
}
