/*
 * Kinds of input control: a text field, a checkbox or a dropdown.
 */
namespace Draderel.Interface
{
    public enum GUIType
    {
        Text,
        Checkbox,
        Dropdown,
    }
}
