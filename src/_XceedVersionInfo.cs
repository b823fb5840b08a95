/// <summary>
/// Holds version and strong-name constants; Version joins the base version with the shared build
/// revision.
/// </summary>
internal static class _XceedVersionInfo
{
  public const string BaseVersion = "2.2";
  public const string Version = _XceedVersionInfo.BaseVersion + _XceedVersionInfoCommon.BuildRevision;
  public const string PublicKeyToken = "ba83ff368b7563c6";
  public const string PublicKey = _XceedVersionInfoCommon.PublicKey;
}
