using System;
using System.Data;
using ChurchManager.Message;
using Popbill;
using Popbill.Message;
using Xunit;

namespace ChurchManager.Tests
{
    // The message pages link the account, read its sender numbers, balance and unit costs, and
    // send through Message_Popbill, on the Popbill stand-in (its accounts start unpaid).
    public class MessageTests
    {
        static Message_Popbill_LinkUser LinkUser(string corpNum)
        {
            Message_Popbill_LinkUser linkUser = new Message_Popbill_LinkUser();
            linkUser.LinkID = "CHURCH";
            linkUser.SecretKey = "key";
            linkUser.CorpNum = corpNum;
            linkUser.UserID = "church";
            return linkUser;
        }

        [Fact]
        public void ALinkedMembersSendGetsTheUnpaidAnswerUntilPointsAreCharged()
        {
            Message_Popbill_LinkUser linkUser = LinkUser("1000000001");
            // PageMessage_RegisterSetup: only a member (code 1) is saved as registered.
            Assert.Equal(0, new Message_Popbill(linkUser).CheckIsMember().code);
            MessageService.JoinMember("1000000001", "CHURCH");
            Assert.Equal(1, new Message_Popbill(linkUser).CheckIsMember().code);
            linkUser.Is_Registed = true;

            // PageMessage_Main, PageMessage_Sender: the sender number is the row's "number", the
            // main number is flagged in column 1.
            MessageService.RegistSenderNumber("1000000001", "0212345678", false);
            MessageService.RegistSenderNumber("1000000001", "0298765432", true);
            Message_Popbill popbill = new Message_Popbill(linkUser);
            DataTable senderNumbers = popbill.GetSenderNumberList_DataTable();
            Assert.Equal(new object[] { "0298765432", true }, senderNumbers.Rows[1].ItemArray);

            MessageService.SetUnitCost(MessageType.SMS, 20);
            popbill.Set_User_GetBalance();
            popbill.Set_User_GetUnitCost();
            Assert.Equal(new object[] { "church", 0d, 20f }, new object[] { popbill.u_info.ID, popbill.u_info.p_point, popbill.u_info.p_sms });
            Assert.Throws<PopbillException>(() => popbill.SendSMS("0298765432", "01012345678", "", "hello", null, "", false));

            MessageService.ChargePoints("1000000001", 100);
            Assert.False(string.IsNullOrEmpty(popbill.SendSMS("0298765432", "01012345678", "", "hello", null, "", false)));
            popbill.Set_User_GetBalance();
            Assert.Equal(80, popbill.u_info.p_point);
        }
    }
}
