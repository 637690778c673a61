/// <summary>
/// Activation function of an activation descriptor.
/// </summary>
internal enum ActivationMode
{
	Sigmoid = 0,
	Relu = 1,
	Tanh = 2,
	ClippedRelu = 3,
	Elu = 4,
	Identity = 5
}
