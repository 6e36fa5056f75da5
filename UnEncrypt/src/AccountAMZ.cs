/*
 * Settable string holder for an account name, key pair, SNS value and region.
 */
namespace UnEncrypt
{
    public class AccountAMZ
    {
        public string AMZName { get; set; }
       public  string AMZAccesskey { get; set; }
      public   string AMZSecretkey { get; set; }

      public string AMZSNS { get; set; }
      public string region { get; set; }
    }
}
