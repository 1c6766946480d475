namespace Check_In.Droid
{
    /// <summary>
    /// The fields that clsPublic.ProcessBadge takes from one badge scan.
    /// </summary>
    public class clsBadgeScan
    {
        public string CLID { get; set; }
        public string FName { get; set; }
        public string LName { get; set; }
        public string AType { get; set; }
    }
}
