using System;
using ChurchManager.Message;
using Popbill;
using Popbill.Message;
using Xunit;

namespace ChurchManager.Tests
{
    // The message pages check the points and send through Message_Popbill, on the linked account.
    public class MessageTests
    {
        static Message_Popbill Linked(string corpNum)
        {
            Message_Popbill_LinkUser linkUser = new Message_Popbill_LinkUser();
            linkUser.CorpNum = corpNum;
            linkUser.UserID = "church";
            linkUser.Is_Registed = true;
            return new Message_Popbill(linkUser);
        }

        [Fact]
        public void AnUnpaidAccountHasNoPointsAndItsSendIsRefused()
        {
            Message_Popbill popbill = Linked("1000000001");

            popbill.Set_User_GetBalance();

            Assert.Equal(0, popbill.u_info.p_point);
            Assert.Throws<PopbillException>(() => popbill.SendSMS("0212345678", "01012345678", "", "hello", null, "", false));
        }

        [Fact]
        public void PointsChargedToAnotherBusinessNumberDoNotPayForThisAccount()
        {
            MessageService.ChargePoints("1000000002", 1000);
            Message_Popbill popbill = Linked("1000000003");

            popbill.Set_User_GetBalance();

            Assert.Equal(0, popbill.u_info.p_point);
            Assert.Throws<PopbillException>(() => popbill.SendLMS("0212345678", "01012345678", "", "title", "hello", null, "", false));
        }

        [Fact]
        public void TheBalanceAndUnitCostsAreReadForTheLinkedAccountAndASendTakesItsPoints()
        {
            MessageService.SetUnitCost(MessageType.SMS, 20);
            MessageService.ChargePoints("1000000004", 100);
            Message_Popbill popbill = Linked("1000000004");

            popbill.Set_User_GetBalance();
            popbill.Set_User_GetUnitCost();
            Assert.Equal(100, popbill.u_info.p_point);
            Assert.Equal(20, popbill.u_info.p_sms);
            Assert.Equal("church", popbill.u_info.ID);

            string receiptNum = popbill.SendSMS("0212345678", "01012345678", "", "hello", null, "", false);

            Assert.False(string.IsNullOrEmpty(receiptNum));
            popbill.Set_User_GetBalance();
            Assert.Equal(80, popbill.u_info.p_point);
        }

        [Fact]
        public void CancellingAReservedSendGivesItsPointsBack()
        {
            MessageService.SetUnitCost(MessageType.SMS, 20);
            MessageService.ChargePoints("1000000005", 100);
            Message_Popbill popbill = Linked("1000000005");

            string receiptNum = popbill.SendSMS("0212345678", "01012345678", "", "hello", DateTime.Now.AddHours(1), "", false);
            Response response = popbill.CancelReserve(receiptNum);

            Assert.True(response.code > 0);
            popbill.Set_User_GetBalance();
            Assert.Equal(100, popbill.u_info.p_point);
        }

        [Fact]
        public void TheSenderNumberTableHoldsTheNumberThenTheMainNumberFlag()
        {
            Message_Popbill popbill = Linked("1000000006");

            System.Data.DataTable dt = popbill.GetSenderNumberList_DataTable();

            Assert.Equal("number", dt.Columns[0].ColumnName);
            Assert.Equal(typeof(bool), dt.Columns[1].DataType);
        }
    }
}
