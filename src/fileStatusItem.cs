namespace taltaFen
{
    /// <summary>
    /// Kept in the Tag of each file status row, so the row can be found again by its file type.
    /// </summary>
    public class fileStatusItem
    {
        private enumFileStatusType mFileStatusType;
        public enumFileStatusType FileStatusType
        {
            get
            {
                return this.mFileStatusType;
            }
        }
        public fileStatusItem(enumFileStatusType AFileStatusType, string AFileName)
        {
            this.mFileStatusType = AFileStatusType;
        }
    }
}
