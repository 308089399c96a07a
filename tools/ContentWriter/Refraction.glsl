// Refraction pixel shader, shared by both games. Texture slot 0 holds the scene, slot 1 the
// normal map (transparent black where nothing refracts) and slot 2 last frame's picture. Where
// the normal map covers a pixel, the scene is read displaced by the normal (turned round once
// per refractionCycle, 0..1) and blended with last frame's picture read at the same place.
#ifdef GL_ES
precision mediump float;
precision mediump int;
#endif

uniform vec4 ps_uniforms_vec4[1];
uniform sampler2D ps_s0;
uniform sampler2D ps_s1;
uniform sampler2D ps_s2;
varying vec4 vFrontColor;
varying vec4 vTexCoord0;

void main()
{
	vec4 normal = texture2D(ps_s1, vTexCoord0.xy);
	float angle = 6.2831853 * ps_uniforms_vec4[0].x;
	vec2 bend = (normal.xy * 2.0 - 1.0) * normal.a * 0.02;
	vec2 uv = vTexCoord0.xy + vec2(bend.x * cos(angle) - bend.y * sin(angle), bend.x * sin(angle) + bend.y * cos(angle));
	gl_FragColor = mix(texture2D(ps_s0, uv), texture2D(ps_s2, uv), normal.a * 0.5) * vFrontColor;
}
