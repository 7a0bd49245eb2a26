using System;
using System.Collections.Generic;
using System.Data;
using Popbill.Message;

namespace ChurchManager.Message
{
    /// <summary>
    /// 문자 서비스(Popbill) 연동
    /// 연동회원 정보로 보유 포인트, 단가, 발신번호 조회와 문자 발송, 예약 취소, 사이트 URL 조회를 한다.
    /// </summary>
    public class Message_Popbill
    {
        /// <summary>
        /// 연동회원 조회 정보 (아이디, 보유 포인트, 문자 종류별 단가)
        /// </summary>
        public class User_Info
        {
            public string ID;
            public double p_point;
            public float p_sms;
            public float p_lms;
            public float p_mms;
        }

        private Message_Popbill_LinkUser linkUser;
        private MessageService messageService;

        public User_Info u_info;

        /// <summary>
        /// 테스트 서버 사용 여부
        /// </summary>
        public bool is_test_api
        {
            get { return linkUser.IsTest; }
        }

        public Message_Popbill(Message_Popbill_LinkUser arg_LinkUser)
        {
            linkUser = arg_LinkUser;

            messageService = new MessageService(linkUser.LinkID, linkUser.SecretKey);
            messageService.IsTest = linkUser.IsTest;

            u_info = new User_Info();
            u_info.ID = linkUser.UserID;
        }

        #region 회원 정보 조회
        /// <summary>
        /// 보유 포인트 조회
        /// </summary>
        public void Set_User_GetBalance()
        {
            u_info.p_point = messageService.GetBalance(linkUser.CorpNum);
        }

        /// <summary>
        /// 문자 종류별 단가 조회
        /// </summary>
        public void Set_User_GetUnitCost()
        {
            u_info.p_sms = messageService.GetUnitCost(linkUser.CorpNum, MessageType.SMS);
            u_info.p_lms = messageService.GetUnitCost(linkUser.CorpNum, MessageType.LMS);
            u_info.p_mms = messageService.GetUnitCost(linkUser.CorpNum, MessageType.MMS);
        }

        /// <summary>
        /// 발신번호 목록 조회 (0: 발신번호, 1: 대표번호 여부)
        /// </summary>
        public DataTable GetSenderNumberList_DataTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("number", typeof(string));
            dt.Columns.Add("representYN", typeof(bool));

            foreach (SenderNumber senderNumber in messageService.GetSenderNumberList(linkUser.CorpNum))
            {
                DataRow row = dt.NewRow();
                row["number"] = senderNumber.number;
                row["representYN"] = senderNumber.representYN;
                dt.Rows.Add(row);
            }
            return dt;
        }
        #endregion

        /// <summary>
        /// 연동회원 가입 여부 확인 (code 1 : 가입)
        /// </summary>
        public Popbill.Response CheckIsMember()
        {
            return messageService.CheckIsMember(linkUser.CorpNum, linkUser.LinkID);
        }

        #region 사이트 URL
        /// <summary>
        /// 사이트 로그인 URL
        /// </summary>
        public string GetAccessURL()
        {
            return messageService.GetAccessURL(linkUser.CorpNum, linkUser.UserID);
        }

        /// <summary>
        /// 포인트 충전 URL
        /// </summary>
        public string GetChargeURL()
        {
            return messageService.GetChargeURL(linkUser.CorpNum, linkUser.UserID);
        }

        /// <summary>
        /// 전송내역 URL
        /// </summary>
        public string GetSentListURL()
        {
            return messageService.GetSentListURL(linkUser.CorpNum, linkUser.UserID);
        }
        #endregion

        #region 문자 발송
        /// <summary>
        /// 단문 1건 발송. 접수번호를 돌려준다.
        /// </summary>
        public string SendSMS(string sendNum, string receiveNum, string receiveName, string contents, DateTime? reserveDT, string requestNum, bool adsYN)
        {
            return messageService.SendSMS(linkUser.CorpNum, sendNum, receiveNum, receiveName, contents, reserveDT, adsYN, linkUser.UserID, requestNum);
        }

        /// <summary>
        /// 단문 동보 발송 (같은 내용)
        /// </summary>
        public string SendSMS(string sendNum, string contents, List<Popbill.Message.Message> messages, DateTime? reserveDT, string requestNum, bool adsYN)
        {
            return messageService.SendSMS(linkUser.CorpNum, sendNum, contents, messages, reserveDT, adsYN, linkUser.UserID, requestNum);
        }

        /// <summary>
        /// 단문 개별 내용 발송
        /// </summary>
        public string SendSMS(List<Popbill.Message.Message> messages, DateTime? reserveDT, string requestNum, bool adsYN)
        {
            return messageService.SendSMS(linkUser.CorpNum, messages, reserveDT, adsYN, linkUser.UserID, requestNum);
        }

        /// <summary>
        /// 장문 1건 발송
        /// </summary>
        public string SendLMS(string sendNum, string receiveNum, string receiveName, string subject, string contents, DateTime? reserveDT, string requestNum, bool adsYN)
        {
            return messageService.SendLMS(linkUser.CorpNum, sendNum, receiveNum, receiveName, subject, contents, reserveDT, adsYN, linkUser.UserID, requestNum);
        }

        /// <summary>
        /// 장문 동보 발송 (같은 제목, 내용)
        /// </summary>
        public string SendLMS(string sendNum, string subject, string contents, List<Popbill.Message.Message> messages, DateTime? reserveDT, string requestNum, bool adsYN)
        {
            return messageService.SendLMS(linkUser.CorpNum, sendNum, subject, contents, messages, reserveDT, adsYN, linkUser.UserID, requestNum);
        }

        /// <summary>
        /// 장문 개별 내용 발송
        /// </summary>
        public string SendLMS(List<Popbill.Message.Message> messages, DateTime? reserveDT, string requestNum, bool adsYN)
        {
            return messageService.SendLMS(linkUser.CorpNum, messages, reserveDT, adsYN, linkUser.UserID, requestNum);
        }

        /// <summary>
        /// 포토 1건 발송
        /// </summary>
        public string SendMMS(string sendNum, string receiveNum, string receiveName, string subject, string contents, string imageFilePath, DateTime? reserveDT, string requestNum, bool adsYN)
        {
            return messageService.SendMMS(linkUser.CorpNum, sendNum, receiveNum, receiveName, subject, contents, imageFilePath, reserveDT, adsYN, linkUser.UserID, requestNum);
        }

        /// <summary>
        /// 포토 동보 발송 (같은 제목, 내용)
        /// </summary>
        public string SendMMS(string sendNum, string subject, string contents, List<Popbill.Message.Message> messages, string imageFilePath, DateTime? reserveDT, string requestNum, bool adsYN)
        {
            return messageService.SendMMS(linkUser.CorpNum, sendNum, subject, contents, messages, imageFilePath, reserveDT, adsYN, linkUser.UserID, requestNum);
        }

        /// <summary>
        /// 포토 개별 내용 발송
        /// </summary>
        public string SendMMS(List<Popbill.Message.Message> messages, string imageFilePath, DateTime? reserveDT, string requestNum, bool adsYN)
        {
            return messageService.SendMMS(linkUser.CorpNum, messages, imageFilePath, reserveDT, adsYN, linkUser.UserID, requestNum);
        }

        /// <summary>
        /// 예약 문자 취소
        /// </summary>
        public Popbill.Response CancelReserve(string receiptNum)
        {
            return messageService.CancelReserve(linkUser.CorpNum, receiptNum, linkUser.UserID);
        }
        #endregion
    }
}
