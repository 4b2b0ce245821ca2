// Stand-in for AWSSDK.CognitoIdentity's CognitoAWSCredentials: credentials for an identity pool.
// There is no Cognito service to exchange the pool for temporary keys, so the credentials are
// the pool id and region themselves, which an S3 endpoint on this machine can accept.
using Amazon;
using Amazon.Runtime;

namespace Amazon.CognitoIdentity
{
    public class CognitoAWSCredentials : AWSCredentials
    {
        public CognitoAWSCredentials(string identityPoolId, RegionEndpoint region)
        {
            IdentityPoolId = identityPoolId;
            Region = region;
        }

        public string IdentityPoolId { get; }
        public RegionEndpoint Region { get; }

        public override ImmutableCredentials GetCredentials() =>
            new ImmutableCredentials(IdentityPoolId, Region.SystemName, null);
    }
}
