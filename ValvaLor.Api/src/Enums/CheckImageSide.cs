/*
 * Selects a check image side. The values are implicit: Front is 0, Back is 1 and Both is 2.
 */
namespace ValvaLor.Api.Enums
{
    public enum CheckImageSide
    {
        Front,
        Back,
        Both
    }
}
