/*
 * Request identifiers, holding only CLIENT with the explicit value 0.
 */
namespace SimDefinitions
{
    enum REQUESTS
    {
        CLIENT = 0
    }
}
