namespace Infrastructure.DTOs.LROM
{
    /// <summary>
    /// Where check-in media is uploaded: the Cognito identity pool and the S3 bucket.
    /// </summary>
    public class AmazonCognitoInfoDto
    {
        public string IdentityPoolId { get; set; }
        public string BucketName { get; set; }
    }
}
