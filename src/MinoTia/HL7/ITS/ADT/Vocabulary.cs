/*
 * Enumerations of HL7 vocabulary codes, each with only one or two members, such as EVN and DEF
 * moods.
 */
namespace MinoTia.HL7.ITS.ADT
{
    public enum ActClass { ENC }

    public enum ActMood { EVN, DEF }

    public enum NullFlavor { NI }

    public enum ParticipationType { NOT, REF }

    public enum ContextControl { AP }

    public enum ActRelationshipType { REFR }

    public enum ActRelationshipFulfills { FLFS }

    public enum ActRelationshipSequel { COMP }
}
