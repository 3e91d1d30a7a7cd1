namespace Bridebex.Interfaces
{
}
