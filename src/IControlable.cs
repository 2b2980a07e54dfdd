/*
 * Contract for types that check their own state through ControlInfo.
 */
namespace Self_Project
{
    public interface IControlable
    {
        void ControlInfo();
    }
}
