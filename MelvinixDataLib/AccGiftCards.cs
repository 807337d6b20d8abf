using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MelvinixDataLib.Accounting
{
    /// <summary>A Melvinix gift card whose unspent balance has expired.</summary>
    public class AccGiftCardRow
    {
        public string CardNumber { get; set; }
        public DateTime ExpiryDate { get; set; }
        public decimal Balance { get; set; }
    }

    /// <summary>Takes the balances of expired gift cards from the liability to income.</summary>
    public static class AccGiftCards
    {
        private const string ExpiredSql = "SELECT g.CardNumber, g.ExpiryDate, g.Balance FROM GiftCards g WHERE g.ExpiryDate <= @p0 AND g.Balance > 0"
            + " AND NOT EXISTS (SELECT 1 FROM AccGiftCardExpiries e WHERE e.CardNumber = g.CardNumber) ORDER BY g.ExpiryDate, g.CardNumber";

        /// <summary>The cards expired on or before the date with a balance, not posted yet.</summary>
        public static List<AccGiftCardRow> ListExpired(DateTime expiredBy)
        {
            return AccDb.Query(ExpiredSql, Read, expiredBy.Date);
        }

        private static AccGiftCardRow Read(MySqlConnector.MySqlDataReader r)
        {
            return new AccGiftCardRow { CardNumber = r.GetString(0), ExpiryDate = r.GetDateTime(1), Balance = r.GetDecimal(2) };
        }

        /// <summary>
        /// Posts the cards ListExpired gives for the date as one batch on that date (gift card
        /// liability debited per card, expired gift cards credited); returns the batch id.
        /// </summary>
        public static int PostExpired(DateTime date, string user, bool canPostLocked)
        {
            date = date.Date;
            var config = AccSetupDL.GetConfig() ?? new AccConfigInfo();
            var context = new AccPostingContext();
            string liability = context.Required(config.GiftCardLiability, "Gift card liability");
            string income = context.Required(config.GiftCardExpired, "Expired gift cards (income)");
            using (var cn = AccDb.Open())
            using (var tx = cn.BeginTransaction())
            {
                context.Connection = cn;
                context.Transaction = tx;
                var cards = context.Query(ExpiredSql + " FOR UPDATE", Read, date);
                if (cards.Count == 0)
                    throw new AccPostingException(string.Format(CultureInfo.InvariantCulture, "No gift card expired by {0:yyyy-MM-dd} is left to post.", date));

                var batch = new AccBatchRequest
                {
                    BatchType = "GIFTCARD", TxDate = date, Reference = "Expired gift cards",
                    Description = string.Format(CultureInfo.InvariantCulture, "Gift cards expired by {0:yyyy-MM-dd}", date)
                };
                batch.Lines.AddRange(cards.Select(c => new AccEntryLine
                {
                    AccountNumber = liability, Debit = c.Balance, LineRef = c.CardNumber,
                    Description = string.Format(CultureInfo.InvariantCulture, "Gift card {0} expired {1:yyyy-MM-dd}", c.CardNumber, c.ExpiryDate)
                }));
                batch.Lines.Add(new AccEntryLine { AccountNumber = income, Credit = cards.Sum(c => c.Balance), Description = batch.Description });
                int batchId = AccLedger.Post(cn, tx, batch, user, canPostLocked, null, "GiftCards");

                // The key stops a card that another import took meanwhile.
                foreach (var card in cards)
                    if (AccLedger.Execute(cn, tx, "INSERT IGNORE INTO AccGiftCardExpiries (CardNumber, BatchId, Amount) VALUES (@p0, @p1, @p2)",
                            card.CardNumber, batchId, card.Balance) == 0)
                        throw new AccPostingException("Gift card " + card.CardNumber + " has been posted meanwhile; show the list again.");
                tx.Commit();
                return batchId;
            }
        }
    }
}
