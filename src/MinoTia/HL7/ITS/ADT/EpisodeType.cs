namespace MinoTia.HL7.ITS.ADT
{
    public enum EpisodeType
    {
        /// <summary>
        /// An unset EpisodeType field defaults to NRM, because its value is zero.
        /// </summary>
        NRM = 0, //Normal Episode
        BMO = 1, //Birth note on Mother
        ACC = 2  //Accident / Injury
    }
}
