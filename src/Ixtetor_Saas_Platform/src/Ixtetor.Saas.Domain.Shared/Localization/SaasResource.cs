/*
 * Declares an empty class with no members in the localization namespace.
 */
namespace Ixtetor.Saas.Localization;

public class SaasResource
{
}
