/*
 * Customer record of settable properties; the constructor fills defaults of empty strings, zero
 * activation and seven-day date windows taken from GNDEdit.GetFastestNISTDate.
 */
using System;

namespace UnEncrypt
{
   public class ClassCus
    {
       public int isActivated { get; set; }
        public string PriEmail { get; set; }
        public string awsAccessKey { get; set; }
       public  string awsSecretKey { get; set; }

        public string Quota { get; set; }
        public string AmazonRegion { get; set; }

        public string CusEmail { get; set; }
        public string CusType { get; set; }
        public string Staff { get; set; }

        public string Description { get; set; }
        public string status { get; set; }
        public DateTime DateRegister { get; set; }
        public DateTime DateExpired { get; set; }

        public string AmzAcc { get; set; }
        public string smtpHost { get; set; }
        public string smtpPost { get; set; }

        public string smtpPort { get; set; }
        public bool isSMTP { get; set; }
        public string name { get; set; }
   public string sodienthoai { get; set; }

        public bool isDEMO { get; set; }
        public DateTime NgayKichHoat { get; set; }
       public DateTime NgayHetHan { get; set; }

       /// <summary>
       /// Each of the four date assignments calls GetFastestNISTDate separately, so building one
       /// instance can make up to four web requests.
       /// </summary>
       public ClassCus()
       {
            // Only these fields get explicit values; isSMTP, isDEMO, smtpHost, smtpPost and
            // smtpPort keep their defaults of false or null.
            isActivated = 0;
           PriEmail = "";
           awsAccessKey ="";
           awsSecretKey ="";

           Quota = "";
           AmazonRegion = "";
           CusEmail = "";
           CusType ="";
           Staff = "";

           Description = "tai khoan khach moi tao";
           status = "";
           DateRegister = GNDEdit.GetFastestNISTDate();
           // Expiry adds seven days to a freshly fetched time rather than to DateRegister, so the
           // two come from different calls.
           DateExpired =GNDEdit.GetFastestNISTDate().AddDays(7);

           AmzAcc = "";
           name = "";
           sodienthoai = "";

            NgayKichHoat =GNDEdit.GetFastestNISTDate();
       NgayHetHan = GNDEdit.GetFastestNISTDate().AddDays(7);
       }

    }
}
