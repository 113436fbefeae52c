/*
 * Declares three states: Activated, NotActivated and Invalid.
 */
namespace AFA_V5
{
    enum ActivationState
    {
        Activated,
        NotActivated,
        Invalid
    }
}
