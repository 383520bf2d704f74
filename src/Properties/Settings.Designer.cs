namespace PriraRio.Resizer.Properties
{
}
