namespace jalneTix.App_Data.Tarazoo
{
    /// <summary>
    /// A character of the scale's text beside its code in the scale's code table (KarinScale's
    /// PersianAlpha and CharNumbers).
    /// </summary>
    public class CharacterCode<TCharacter, TCode>
    {
        public CharacterCode(TCharacter character, TCode Code)
        {
            this.character = character;
            this.Code = Code;
        }
        public TCharacter character { get; set; }
        public TCode Code { get; set; }
    }
}
