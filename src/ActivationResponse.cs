/*
 * Declares two result values, Success and Failure, and nothing more.
 */
namespace AFA_V5
{
    enum ActivationResponse
    {
        Success,
        Failure,
    }
}
