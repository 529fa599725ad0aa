/*
 * Pairs a value string with a display string; SetValues sets both together and the properties only
 * read them.
 */
namespace taltaFen
{
    class UTBotSkillItem
    {
        private string mValue;
        public string Value { get { return mValue; } }
        private string mDisplay;
        public string Display { get { return mDisplay; } }

        public void SetValues(string AValue, string ADisplay)
        {
            mValue = AValue;
            mDisplay = ADisplay;
        }

    }
}
