/*
 * Enum of three relay output choices: Relay1, Relay2 and Relay12.
 */
namespace RelayService
{
    public enum rOutput { Relay1, Relay2, Relay12 };
}
