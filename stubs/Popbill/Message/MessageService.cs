// Stands in for the Popbill SDK's Popbill.Message.MessageService: accounts with no points, no members and no sender numbers until a test's own call adds them; sends are refused until points are charged; the site's pages are addresses on this machine.
using System;
using System.Collections.Generic;

namespace Popbill.Message
{
    public class MessageService
    {
        // The account state of this machine, per business number: points charged, unit costs, the
        // reserved sends that can still be cancelled, membership under a link ID and the sender
        // numbers. Nothing is charged until ChargePoints.
        static readonly Dictionary<string, double> points = new Dictionary<string, double>();
        static readonly HashSet<string> members = new HashSet<string>();
        static readonly Dictionary<string, List<SenderNumber>> senderNumbers = new Dictionary<string, List<SenderNumber>>();
        static readonly Dictionary<MessageType, float> unitCosts = new Dictionary<MessageType, float>();
        static readonly Dictionary<string, Tuple<string, double, DateTime?>> receipts = new Dictionary<string, Tuple<string, double, DateTime?>>();
        static readonly object sync = new object();
        static long lastReceipt;

        public MessageService(string LinkID, string SecretKey)
        {
        }

        public bool IsTest { get; set; }

        /// <summary>Adds points to the account, as a payment on the site would.</summary>
        public static void ChargePoints(string CorpNum, double amount)
        {
            lock (sync)
            {
                points[CorpNum] = Balance(CorpNum) + amount;
            }
        }

        /// <summary>Makes the business number a member under the link ID, as a sign-up on the site would.</summary>
        public static void JoinMember(string CorpNum, string LinkID)
        {
            lock (sync)
            {
                members.Add(LinkID + "/" + CorpNum);
            }
        }

        /// <summary>Registers a sender number for the account, as the site's sender number page would.</summary>
        public static void RegistSenderNumber(string CorpNum, string number, bool representYN)
        {
            lock (sync)
            {
                if (!senderNumbers.ContainsKey(CorpNum)) senderNumbers[CorpNum] = new List<SenderNumber>();
                senderNumbers[CorpNum].Add(new SenderNumber { number = number, representYN = representYN });
            }
        }

        /// <summary>Sets the points one message of the type costs.</summary>
        public static void SetUnitCost(MessageType msgType, float cost)
        {
            lock (sync)
            {
                unitCosts[msgType] = cost;
            }
        }

        public double GetBalance(string CorpNum)
        {
            lock (sync)
            {
                return Balance(CorpNum);
            }
        }

        public float GetUnitCost(string CorpNum, MessageType msgType)
        {
            lock (sync)
            {
                float cost;
                return unitCosts.TryGetValue(msgType, out cost) ? cost : 0;
            }
        }

        public List<SenderNumber> GetSenderNumberList(string CorpNum)
        {
            lock (sync)
            {
                List<SenderNumber> list;
                return CorpNum != null && senderNumbers.TryGetValue(CorpNum, out list) ? new List<SenderNumber>(list) : new List<SenderNumber>();
            }
        }

        public string SendSMS(string CorpNum, string sendNum, string receiveNum, string receiveName, string contents, DateTime? reserveDT, bool adsYN, string UserID, string requestNum = null)
        {
            return Send(CorpNum, MessageType.SMS, 1, reserveDT);
        }

        public string SendSMS(string CorpNum, string sendNum, string contents, List<Message> messages, DateTime? reserveDT, bool adsYN, string UserID, string requestNum = null)
        {
            return Send(CorpNum, MessageType.SMS, Count(messages), reserveDT);
        }

        public string SendSMS(string CorpNum, List<Message> messages, DateTime? reserveDT, bool adsYN, string UserID, string requestNum = null)
        {
            return Send(CorpNum, MessageType.SMS, Count(messages), reserveDT);
        }

        public string SendLMS(string CorpNum, string sendNum, string receiveNum, string receiveName, string subject, string contents, DateTime? reserveDT, bool adsYN, string UserID, string requestNum = null)
        {
            return Send(CorpNum, MessageType.LMS, 1, reserveDT);
        }

        public string SendLMS(string CorpNum, string sendNum, string subject, string contents, List<Message> messages, DateTime? reserveDT, bool adsYN, string UserID, string requestNum = null)
        {
            return Send(CorpNum, MessageType.LMS, Count(messages), reserveDT);
        }

        public string SendLMS(string CorpNum, List<Message> messages, DateTime? reserveDT, bool adsYN, string UserID, string requestNum = null)
        {
            return Send(CorpNum, MessageType.LMS, Count(messages), reserveDT);
        }

        public string SendMMS(string CorpNum, string sendNum, string receiveNum, string receiveName, string subject, string contents, string imageFilePath, DateTime? reserveDT, bool adsYN, string UserID, string requestNum = null)
        {
            return Send(CorpNum, MessageType.MMS, 1, reserveDT);
        }

        public string SendMMS(string CorpNum, string sendNum, string subject, string contents, List<Message> messages, string imageFilePath, DateTime? reserveDT, bool adsYN, string UserID, string requestNum = null)
        {
            return Send(CorpNum, MessageType.MMS, Count(messages), reserveDT);
        }

        public string SendMMS(string CorpNum, List<Message> messages, string imageFilePath, DateTime? reserveDT, bool adsYN, string UserID, string requestNum = null)
        {
            return Send(CorpNum, MessageType.MMS, Count(messages), reserveDT);
        }

        /// <summary>
        /// Cancels a reserved send whose time has not come yet and gives its points back.
        /// </summary>
        public Response CancelReserve(string CorpNum, string receiptNum, string UserID)
        {
            lock (sync)
            {
                Tuple<string, double, DateTime?> sent;
                if (receiptNum == null || !receipts.TryGetValue(receiptNum, out sent) || sent.Item1 != CorpNum || sent.Item3 == null || sent.Item3 <= DateTime.Now)
                {
                    throw new PopbillException("No reserved send to cancel under that receipt number.");
                }
                receipts.Remove(receiptNum);
                points[CorpNum] = Balance(CorpNum) + sent.Item2;
                return new Response { code = 1, message = "Cancelled." };
            }
        }

        /// <summary>
        /// Whether the business number is a member under the link ID: code 1 for a member, 0 otherwise.
        /// </summary>
        public Response CheckIsMember(string CorpNum, string LinkID)
        {
            lock (sync)
            {
                return members.Contains(LinkID + "/" + CorpNum) ? new Response { code = 1, message = "Member." } : new Response { code = 0, message = "Not a member." };
            }
        }

        // The site's pages, as addresses on this machine.
        public string GetAccessURL(string CorpNum, string UserID)
        {
            return SiteURL("Access", CorpNum, UserID);
        }

        public string GetChargeURL(string CorpNum, string UserID)
        {
            return SiteURL("Charge", CorpNum, UserID);
        }

        public string GetSentListURL(string CorpNum, string UserID)
        {
            return SiteURL("SentList", CorpNum, UserID);
        }

        static string SiteURL(string page, string CorpNum, string UserID)
        {
            return "http://localhost/popbill/" + page + "?CorpNum=" + Uri.EscapeDataString(CorpNum ?? "") + "&UserID=" + Uri.EscapeDataString(UserID ?? "");
        }

        static int Count(List<Message> messages)
        {
            if (messages == null || messages.Count == 0)
            {
                throw new PopbillException("No receiver.");
            }
            return messages.Count;
        }

        static double Balance(string CorpNum)
        {
            double balance;
            return CorpNum != null && points.TryGetValue(CorpNum, out balance) ? balance : 0;
        }

        /// <summary>
        /// Takes the points the messages cost and gives a receipt number; refused while the account
        /// has no points or too few.
        /// </summary>
        static string Send(string CorpNum, MessageType msgType, int count, DateTime? reserveDT)
        {
            lock (sync)
            {
                float cost;
                double needed = count * (unitCosts.TryGetValue(msgType, out cost) ? cost : 0);
                double balance = Balance(CorpNum);
                if (balance <= 0 || balance < needed)
                {
                    throw new PopbillException("Not enough points; the account is unpaid.");
                }
                points[CorpNum] = balance - needed;
                string receiptNum = DateTime.Now.ToString("yyyyMMdd") + (++lastReceipt).ToString("D10");
                receipts[receiptNum] = Tuple.Create(CorpNum, needed, reserveDT);
                return receiptNum;
            }
        }
    }
}
