/*
 * Pairs an identity pool id with a storage bucket name.
 */
namespace Domain.Models.LROM
{
    public class AmazonCognitoInfo
    {
        public string IdentityPoolId { get; set; }
        public string BucketName { get; set; }
    }
}
